/*
 * Stores character choices under the PlayerPrefs keys that LoadCharacter reads, with each setter
 * writing its number unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveCharacter : MonoBehaviour 
{
    public InputField S1_NameField;
    public void S1_CharacterHairStyle(int num)
    {
		PlayerPrefs.SetInt("S1_HairStyle",num);
    }

	public void S1_CharacterSkinTone(int num)
    {
		PlayerPrefs.SetInt("S1_SkinTone",num);
    }
	
	public void S1_CharacterDress(int num)
    {
		PlayerPrefs.SetInt("S1_Dress",num);
    }
	
	public void S1_CharacterJewel(int num)
    {
		PlayerPrefs.SetInt("S1_Jewel",num);
    }
	
	public void S1_CharacterSunglass(int num)
    {
		PlayerPrefs.SetInt("S1_Sunglass",num);
    }
	
	public void S1_CharacterHat(int num)
    {
		PlayerPrefs.SetInt("S1_Hat",num);
    }
    
    public void S1_CharacterName()
    {
		// Looks up the input field by object name, so an active object named S1_NameField with an
		// InputField must exist when this runs.
		string PlayerName = GameObject.Find("S1_NameField").GetComponent<InputField>().text;
		PlayerPrefs.SetString("S1_Name",PlayerName);
    }
    
    public void S1_BabyName(int num)
    {
        // Only 1, 2 and 3 map to a name. Any other number writes nothing and keeps the earlier
        // S1_BabyName, which ReplaceUsernames shows.
        if (num == 1)
        {
            PlayerPrefs.SetString("S1_BabyName","Isabella");
        }
        if (num == 2)
        {
            PlayerPrefs.SetString("S1_BabyName","Sophia");
        }
        if (num == 3)
        {
            PlayerPrefs.SetString("S1_BabyName","Julia");
        }
    }
}
