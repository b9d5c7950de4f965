using UnityEngine;
using UnityEngine.UI;

public class ReplaceChapter : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Every frame, writes the saved chapter number into the object tagged "ChapterNR" when one
		// exists.
		if(GameObject.FindWithTag("ChapterNR") != null)
		{
			GameObject.FindWithTag("ChapterNR").GetComponent<Text>().text = PlayerPrefs.GetInt("S1_ChapterUnlocked").ToString();
		}
	}
}
