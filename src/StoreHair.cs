/*
 * A Unity store screen pages through nine hairstyle slots, each made of an ID string and a price
 * string set in the inspector. Start shows the current page's price text and loads the sprite at
 * "S1/mainGirl/Hair/hair" plus that slot's ID from Resources. NextButton and PrevButton move
 * pagenum in a cycle and call Start again to redraw. BuyHair checks the saved "Gems" against the
 * saved "LatestPriceGems". If enough, it stores the current slot's parsed ID under "S1_HairStyle"
 * and has the "bg + SAVE + LOAD" object reload resources and advance dialogue.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class StoreHair : MonoBehaviour
{
    /// <summary>
    /// Slot n pairs Hair_IDn with Pricen; the ID is appended to the sprite path and, on purchase,
    /// parsed as an int.
    /// </summary>
    public string Hair_ID1; //ID прически
    public string Hair_ID2;
    public string Hair_ID3;
    public string Hair_ID4;
    public string Hair_ID5;
    public string Hair_ID6;
    public string Hair_ID7;
    public string Hair_ID8;
    public string Hair_ID9;
    /// <summary>
    /// Only shown as text in PricePrefab; BuyHair compares against LatestPriceGems, not these
    /// strings.
    /// </summary>
    public string Price1; //Цена прически
    public string Price2;
    public string Price3;
    public string Price4;
    public string Price5;
    public string Price6;
    public string Price7;
    public string Price8;
    public string Price9;
    public Text PricePrefab; //текст для цены
    /// <summary>
    /// Must carry an Image component, which Start fetches on every redraw.
    /// </summary>
    public GameObject S1_hair; //объект отображения прически

    /// <summary>
    /// Kept within 1..9 by NextButton and PrevButton, so exactly one case matches in Start and
    /// BuyHair.
    /// </summary>
    private int pagenum = 1; //Стартовый номер в просмотре

    /// <summary>
    /// Unity calls this once at startup, and the page buttons call it again to redraw. Example:
    /// pagenum 3 with Hair_ID3 "7" loads "S1/mainGirl/Hair/hair7". If no such sprite exists,
    /// Resources.Load returns null and the Image is left without a sprite.
    /// </summary>
    void Start()
    {
        Image hairChange = S1_hair.gameObject.GetComponent<Image>();
        switch (pagenum)
        {

            case 1:
                PricePrefab.text = Price1;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID1);
                break;
            case 2:
                PricePrefab.text = Price2;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID2);
                break;
            case 3:
                PricePrefab.text = Price3;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID3);
                break;
            case 4:
                PricePrefab.text = Price4;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID4);
                break;
            case 5:
                PricePrefab.text = Price5;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID5);
                break;
            case 6:
                PricePrefab.text = Price6;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID6);
                break;
            case 7:
                PricePrefab.text = Price7;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID7);
                break;
            case 8:
                PricePrefab.text = Price8;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID8);
                break;
            case 9:
                PricePrefab.text = Price9;
                hairChange.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + Hair_ID9);
                break;
        }

    }


    /// <summary>
    /// Advances one slot, wrapping 9 back to 1, then redraws through Start.
    /// </summary>
    public void NextButton()
    {
        pagenum++;
        if (pagenum > 9)
        {
            pagenum = 1;
        }
        Start();
    }

    /// <summary>
    /// Steps back one slot, wrapping 1 around to 9, then redraws through Start.
    /// </summary>
    public void PrevButton()
    {
        pagenum--;
        if (pagenum < 1)
        {
            pagenum = 9;
        }
        Start();
    }
    /// <summary>
    /// Does nothing when Gems is below LatestPriceGems; GetInt returns 0 for unset keys, so a fresh
    /// save with neither key passes the check.
    /// </summary>
    public void BuyHair()
    {
        // This initial 1 never reaches PlayerPrefs, because TryParse assigns HairStyle in every
        // case branch.
        int HairStyle = 1;
        int Coins = PlayerPrefs.GetInt("Gems");
        int Price = PlayerPrefs.GetInt("LatestPriceGems");
        if (Coins >= Price)
        {
            switch (pagenum)
            {

                case 1:
                    // A non-numeric ID makes TryParse set HairStyle to 0, and 0 is then saved as the
                    // style.
                    Int32.TryParse(Hair_ID1, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 2:
                    Int32.TryParse(Hair_ID2, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 3:
                    Int32.TryParse(Hair_ID3, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 4:
                    Int32.TryParse(Hair_ID4, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 5:
                    Int32.TryParse(Hair_ID5, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 6:
                    Int32.TryParse(Hair_ID6, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 7:
                    Int32.TryParse(Hair_ID7, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 8:
                    Int32.TryParse(Hair_ID8, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
                case 9:
                    Int32.TryParse(Hair_ID9, out HairStyle);
                    PlayerPrefs.SetInt("S1_HairStyle", HairStyle);
                    break;
            }
            // Find needs an active object with exactly this name; if none exists, SaveLoad is null
            // and the next line throws.
            GameObject SaveLoad = GameObject.Find("bg + SAVE + LOAD");
            // Runs after S1_HairStyle is written, so anything ReStart reads from PlayerPrefs
            // already sees the new style.
            SaveLoad.GetComponent<LoadResources>().ReStart();
            SaveLoad.GetComponent<LoadProgress>().S1_NextDialogue();
        }
    }
}
