/*
 * Fills tagged Text labels with the saved player and baby names, then retags each filled object so
 * FindWithTag misses it on the next frame. Each call returns one object, so several labels with
 * the same tag are filled one per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReplaceUsernames : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(GameObject.FindWithTag("PlayerName") != null)
        {
			GameObject PlayerName = GameObject.FindWithTag("PlayerName");
			PlayerName.GetComponent<Text>().text = PlayerPrefs.GetString("S1_Name");
			PlayerName.tag = "cacarezaTag";
        }
        if(GameObject.FindWithTag("BabyName") != null)
		{
        	GameObject BabyName = GameObject.FindWithTag("BabyName");
			BabyName.GetComponent<Text>().text = PlayerPrefs.GetString("S1_BabyName");
			BabyName.tag = "cacarezaTag";
		}
	}
}
