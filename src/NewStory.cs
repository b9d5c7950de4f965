/*
 * Update shows FinishedStory on every frame once S1_ChapterUnlocked equals 31 and never hides it.
 * LockedStories shows LockedStory only at that value.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewStory : MonoBehaviour 
{
	public GameObject LockedStory;
	public GameObject FinishedStory;

    void Update()
    {
        if (PlayerPrefs.GetInt("S1_ChapterUnlocked") == 31) 
        {
            FinishedStory.SetActive(true);
        }
    }
	public void LockedStories()
	{

		if (PlayerPrefs.GetInt("S1_ChapterUnlocked") == 31) {
			LockedStory.SetActive (true);
		}
		
	}
}
