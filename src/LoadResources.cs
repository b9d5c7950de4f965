/*
 * Seeds the gem and key counts on first run, 35 and 6. It then shows the stored values in the two
 * Text fields, and ReStart reruns Start to refresh the labels after the counts change.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadResources : MonoBehaviour 
{
    public Text text_Gems;
    public Text text_Keys;

	// Use this for initialization
	void Start ()
    {
        if (!PlayerPrefs.HasKey("Gems"))
        {
            PlayerPrefs.SetInt("Gems", 35);
        }
        
		if (!PlayerPrefs.HasKey("Keys"))
		{
			PlayerPrefs.SetInt("Keys", 6);
		}

        int LoadGems = PlayerPrefs.GetInt("Gems");
        int LoadKeys = PlayerPrefs.GetInt("Keys");

        text_Gems.text = LoadGems.ToString();
        text_Keys.text = LoadKeys.ToString();
    }

  
    public void Gems(int num)
	{
		int LoadGems = PlayerPrefs.GetInt("Gems");
	}

    public void Keys(int num)
    {
        int LoadKeys = PlayerPrefs.GetInt("Keys");
    }

    public void ReStart()
    {
        Start();
    }


}
