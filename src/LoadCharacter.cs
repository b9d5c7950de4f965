/*
 * Builds a character picture from choices kept in PlayerPrefs. Start first writes defaults for any
 * missing keys. It then reads the hair, skin tone, dress, jewel, glasses and hat numbers, turns
 * each into a Resources path, and puts the loaded sprite on the Image of a linked GameObject.
 * Every Inspector field must point at an object that has an Image, since each one is read with
 * GetComponent<Image>() and written at once. SaveCharacter writes the same keys, and ReStart
 * reruns Start so the picture follows the new values.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadCharacter : MonoBehaviour 
{
    /// <summary>
    /// Skin parts take their sprite from the folder for the saved tone: tone 2 gives
    /// S1/mainGirl/Skin2/head, S1/mainGirl/Skin2/torso and so on.
    /// </summary>
    public GameObject S1_head;
    public GameObject S1_hair;
    public GameObject S1_torso;
    public GameObject S1_pelvis;
    public GameObject S1_pelvisB;
    public GameObject S1_arm_left;
    public GameObject S1_arm_right;
    public GameObject S1_forearm_left;
    /// <summary>
    /// Each TOP object gets exactly the same sprite path as its plain counterpart, so the two
    /// always show the same image.
    /// </summary>
    public GameObject S1_TOPforearm_left;
    public GameObject S1_forearm_right;
    public GameObject S1_TOPforearm_right;
    public GameObject S1_hand_left;
    public GameObject S1_TOPhand_left;
    public GameObject S1_TOPhand_right;
    public GameObject S1_hand_right;
    public GameObject S1_leg_left;
    public GameObject S1_leg_right;
    public GameObject S1_lowerleg_left;
    public GameObject S1_lowerleg_right;
    public GameObject S1_foot_left;
    public GameObject S1_foot_right;
    /// <summary>
    /// Glasses, hat and jewel each take one sprite chosen by their own saved number, not by the
    /// dress number.
    /// </summary>
    public GameObject S1_glasses;
    public GameObject S1_hat;
    public GameObject S1_jewel;
    /// <summary>
    /// Dress parts load from S1/mainGirl/Dresses/dress&lt;n&gt;_&lt;part&gt;. The two dress foot
    /// objects instead load shoes numbered with the same dress value.
    /// </summary>
    public GameObject S1_dress_torso;
    public GameObject S1_dress_pelvis;
    public GameObject S1_dress_pelvisB;
    public GameObject S1_dress_arm_left;
    public GameObject S1_dress_arm_right;
    public GameObject S1_dress_forearm_left;
    public GameObject S1_dress_forearm_right;
    public GameObject S1_dress_TOPforearm_left;
    public GameObject S1_dress_TOPforearm_right;
    public GameObject S1_dress_foot_left;
    public GameObject S1_dress_foot_right;
    public GameObject S1_dress_leg_left;
    public GameObject S1_dress_leg_right;
    public GameObject S1_dress_lowleg_left;
    public GameObject S1_dress_lowleg_right;
    // Use this for initialization
    void Start () 
    {
		// A default is written only when a key is absent, so a saved choice is never overwritten
		// here. A fresh save starts with hair 1, dress 1, and jewel, glasses and hat 0.
		if (!PlayerPrefs.HasKey("S1_HairStyle"))
		{
			PlayerPrefs.SetInt("S1_HairStyle", 1);
		}
        
		if (!PlayerPrefs.HasKey("S1_Dress"))
		{
			PlayerPrefs.SetInt("S1_Dress", 1);
		}
        
		if (!PlayerPrefs.HasKey("S1_Jewel"))
		{
			PlayerPrefs.SetInt("S1_Jewel", 0);
		}
        
		if (!PlayerPrefs.HasKey("S1_Sunglass"))
		{
			PlayerPrefs.SetInt("S1_Sunglass", 0);
		}
        
		if (!PlayerPrefs.HasKey("S1_Hat"))
		{
			PlayerPrefs.SetInt("S1_Hat", 0);
		}
		
		// S1_Name is given a default but is not read by Start. ReplaceUsernames reads it to fill
		// name labels.
		if (!PlayerPrefs.HasKey("S1_Name"))
		{
			PlayerPrefs.SetString("S1_Name", "Untitled");
		}
        //HAIR
        int HairStyle = PlayerPrefs.GetInt("S1_HairStyle");
        Image HairImage = S1_hair.gameObject.GetComponent<Image>();
        // Hair style 4 loads S1/mainGirl/Hair/hair4. Resources.Load returns null when no sprite
        // exists at the path, and that null is assigned to the Image as is.
        HairImage.sprite = Resources.Load<Sprite>("S1/mainGirl/Hair/hair" + HairStyle);
        //TONE
        int SkinTone = PlayerPrefs.GetInt("S1_SkinTone");
        // S1_SkinTone gets no default above, so until SaveCharacter stores one, GetInt returns 0
        // and every skin path uses the folder Skin0.
        Image Head = S1_head.gameObject.GetComponent<Image>();
        Head.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/head");

        Image Torso = S1_torso.gameObject.GetComponent<Image>();
        Torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/torso");

        Image Pelvis = S1_pelvis.gameObject.GetComponent<Image>();
        Pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/pelvis");
        
        Image PelvisB = S1_pelvisB.gameObject.GetComponent<Image>();
        // PelvisB gets the plain pelvis sprite whatever its active state. The dress check below
        // decides whether it is shown.
        PelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/pelvis");
        
        Image ArmL = S1_arm_left.gameObject.GetComponent<Image>();
        ArmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/arm_left");

        Image ArmR = S1_arm_right.gameObject.GetComponent<Image>();
        ArmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/arm_right");

        Image ForearmL = S1_forearm_left.gameObject.GetComponent<Image>();
        ForearmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/forearm_left");

        Image TOPForearmL = S1_TOPforearm_left.gameObject.GetComponent<Image>();
        // The TOP forearm copy loads the same forearm_left sprite as ForearmL.
        TOPForearmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/forearm_left");

        Image ForearmR = S1_forearm_right.gameObject.GetComponent<Image>();
        ForearmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/forearm_right");

        Image TOPForearmR = S1_TOPforearm_right.gameObject.GetComponent<Image>();
        TOPForearmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/forearm_right");

        Image HandL = S1_hand_left.gameObject.GetComponent<Image>();
        HandL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/hand_left");
        
        Image TOPHandL = S1_TOPhand_left.gameObject.GetComponent<Image>();
        // The TOP hand copy loads the same hand_left sprite as HandL.
        TOPHandL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/hand_left");
        
        Image TOPHandR = S1_TOPhand_right.gameObject.GetComponent<Image>();
        TOPHandR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/hand_right");
        
        Image HandR = S1_hand_right.gameObject.GetComponent<Image>();
        HandR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/hand_right");

        Image LegL = S1_leg_left.gameObject.GetComponent<Image>();
        LegL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/leg_left");

        Image LegR = S1_leg_right.gameObject.GetComponent<Image>();
        LegR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/leg_right");

        Image LowerLegL = S1_lowerleg_left.gameObject.GetComponent<Image>();
        LowerLegL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/lowerleg_left");

        Image LowerLegR = S1_lowerleg_right.gameObject.GetComponent<Image>();
        LowerLegR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/lowerleg_right");

        Image FootL = S1_foot_left.gameObject.GetComponent<Image>();
        FootL.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/foot_left");
        
        Image FootR = S1_foot_right.gameObject.GetComponent<Image>();
        FootR.sprite = Resources.Load<Sprite>("S1/mainGirl/Skin"+SkinTone+"/foot_right");

        //CLOTH
        int Dress = PlayerPrefs.GetInt("S1_Dress");

        // Dress numbers 60 and above turn S1_pelvisB on, and lower ones turn it off: 59 hides it
        // and 60 shows it. Both branches set the state, so a rebuild through ReStart also undoes
        // an earlier choice. Only the skin object is toggled here; S1_dress_pelvisB keeps its
        // state and still gets a sprite below.
        if (Dress > 59)
        {
            S1_pelvisB.SetActive(true);
        }
        else
        {
            S1_pelvisB.SetActive(false);
        }
        Image DressTorso = S1_dress_torso.gameObject.GetComponent<Image>();
        // Dress 5 loads S1/mainGirl/Dresses/dress5_torso, and every other dress part follows the
        // same pattern with its own suffix.
        DressTorso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_torso");

        Image DressPelvis = S1_dress_pelvis.gameObject.GetComponent<Image>();
        DressPelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_pelvis");
        
        Image DressPelvisB = S1_dress_pelvisB.gameObject.GetComponent<Image>();
        // The pelvisB dress sprite is loaded for every dress number, including those below 60.
        DressPelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_pelvisB");
        
        Image DressArmL = S1_dress_arm_left.gameObject.GetComponent<Image>();
        DressArmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_arm_left");

        Image DressArmR = S1_dress_arm_right.gameObject.GetComponent<Image>();
        DressArmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_arm_right");

        Image DressForeArmL = S1_dress_forearm_left.gameObject.GetComponent<Image>();
        DressForeArmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_forearm_left");

        Image DressForeArmR = S1_dress_forearm_right.gameObject.GetComponent<Image>();
        DressForeArmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_forearm_right");

        Image TOPDressForeArmL = S1_dress_TOPforearm_left.gameObject.GetComponent<Image>();
        // The TOP dress forearms reuse the plain forearm paths, so they match DressForeArmL and
        // DressForeArmR.
        TOPDressForeArmL.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_forearm_left");

        Image TOPDressForeArmR = S1_dress_TOPforearm_right.gameObject.GetComponent<Image>();
        TOPDressForeArmR.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_forearm_right");

        Image DressLegL = S1_dress_leg_left.gameObject.GetComponent<Image>();
        DressLegL.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_leg_left");

        Image DressLegR = S1_dress_leg_right.gameObject.GetComponent<Image>();
        DressLegR.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_leg_right");

        Image DressLowLegL = S1_dress_lowleg_left.gameObject.GetComponent<Image>();
        DressLowLegL.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_lowleg_left");

        Image DressLowLegR = S1_dress_lowleg_right.gameObject.GetComponent<Image>();
        DressLowLegR.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Dress + "_lowleg_right");

        Image DressFootL = S1_dress_foot_left.gameObject.GetComponent<Image>();
        // Shoes share the dress number, so dress 5 loads S1/mainGirl/Shoes/shoe5_left and
        // shoe5_right.
        DressFootL.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Dress + "_left");
        
        Image DressFootR = S1_dress_foot_right.gameObject.GetComponent<Image>();
        DressFootR.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Dress + "_right");

        //JEWEL
        int Jewel = PlayerPrefs.GetInt("S1_Jewel");
            Image JewelImage = S1_jewel.gameObject.GetComponent<Image>();
            // With the default 0 this loads S1/mainGirl/Jewels/Jewel0. Start never changes the
            // active state of the jewel, glasses or hat objects, whatever the number.
            JewelImage.sprite = Resources.Load<Sprite>("S1/mainGirl/Jewels/Jewel" + Jewel);

        //SUNGLASS
        int Sunglass = PlayerPrefs.GetInt("S1_Sunglass");
            Image SunglassImage = S1_glasses.gameObject.GetComponent<Image>();
            // Sunglass 2 loads S1/mainGirl/Glasses/glasses2.
            SunglassImage.sprite = Resources.Load<Sprite>("S1/mainGirl/Glasses/glasses" + Sunglass);

        //HAT
        int Hat = PlayerPrefs.GetInt("S1_Hat");
            Image HatImage = S1_hat.gameObject.GetComponent<Image>();
            // Hat 3 loads S1/mainGirl/Hats/hat3.
            HatImage.sprite = Resources.Load<Sprite>("S1/mainGirl/Hats/hat" + Hat);
    }
    public void ReStart () 
    {
        // Reruns all of Start. The default checks now find their keys, so only the sprites and the
        // pelvisB state are set again from the current PlayerPrefs.
        Start();
    }
	
	// Update is called once per frame
	void Update () 
    {

	}
    
    public void S1_CharacterHairStyle()
    {
        int HairStyle = PlayerPrefs.GetInt("S1_HairStyle");
    }

    public void S1_CharacterSkinTone()
    {
        int SkinTone = PlayerPrefs.GetInt("S1_SkinTone");
    }

    public void S1_CharacterDress()
    {
        int Dress = PlayerPrefs.GetInt("S1_Dress");
    }
    
    public void S1_CharacterJewel()
    {
        int Jewel = PlayerPrefs.GetInt("S1_Jewel");
    }
    
    public void S1_CharacterSunglass()
    {
        int Sunglass = PlayerPrefs.GetInt("S1_Sunglass");
    }
    
    public void S1_CharacterHat()
    {
        int Hat = PlayerPrefs.GetInt("S1_Hat");
    }

    public void S1_CharacterName()
    {
        string PlayerName = PlayerPrefs.GetString("S1_Name");
    }
}
