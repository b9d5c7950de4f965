using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class RewardAds : MonoBehaviour 
{
    public GameObject PopupPrefab;
    public GameObject VideoBut;
    public Text TimeWatchAds;
    public GameObject TimeWatchAdsPrefab;


    public static RewardAds instance = null;

    System.DateTime timeToWatchNextAd;

    /// <summary>
    /// Cooldown in seconds, so 300 is five minutes.
    /// </summary>
    private float _timeWatchAds = 300;

    public static bool watchAds = false;

    public GameObject NoInternetPopup;


     void Start () 
    {
         
    }
	
    public void showReward()
    {
        if (!SkeletonIRVExample.HasInternet())
        {
            NoInternetPopup.SetActive(true);
        }
        else
        {

            // watchAds is static, so the ready state is shared by every RewardAds and survives
            // scene loads while the app runs. With no video ready nothing is given and the
            // cooldown stays over.
            if (watchAds && Advertisement.IsReady("rewardedVideo"))
            {
                PopupPrefab.SetActive(true);


                Advertisement.Show("rewardedVideo");

                GameObject SaveRes = GameObject.Find("bg + SAVE + LOAD");
                // Needs an object named "bg + SAVE + LOAD" with a SaveResources component.
                SaveRes.GetComponent<SaveResources>().Gems1();

                watchAds = false;

                _timeWatchAds = 300;
                TimeWatchAdsPrefab.SetActive(true);
            }
        }

    }
    void Update()
    {

        _timeWatchAds -= Time.deltaTime;

        // For 125.4 seconds left, minutes is 2 and seconds is 5, shown as "02:05".
        int minutes = Mathf.FloorToInt(_timeWatchAds / 60F);

        int seconds = Mathf.FloorToInt(_timeWatchAds % 60F);

        TimeWatchAds.text = minutes.ToString("00") + ":" + seconds.ToString("00");


        // Below zero, ads unlock. The timer keeps counting down until showReward sets it back to
        // 300.
        if (_timeWatchAds < 0)
        {
            watchAds = true;
            TimeWatchAdsPrefab.SetActive(false);
        }

    }
}
