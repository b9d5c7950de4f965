/*
 * Moves the player through story 1 using two PlayerPrefs counters. S1_ChapterUnlocked chooses
 * which scene S1_LoadChapter asks the Loader on the LoaderPopup object to open. S1_LineSpoke
 * counts how many Dialogue entries have been shown. Start restores the last shown entry in any
 * scene not named MainMenu, and S1_NextDialogue advances one entry at a time, saving the count
 * after each step so a reload resumes at the same line.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadProgress : MonoBehaviour 
{
	/// <summary>
	/// Dialogue entries are in reading order. With a saved count of n, entry n-1 is the one on
	/// screen, so the count must stay between 0 and Dialogue.Length.
	/// </summary>
	public GameObject[] Dialogue;
	
	// Use this for initialization
	void Start () 
	{
		string StoryName = SceneManager.GetActiveScene().name;
		
		// In any other scene S1_LoadDialogue indexes Dialogue. So with a saved count above 0, that
		// scene's array must hold at least that many entries.
		if (StoryName !="MainMenu")
		{
			S1_LoadDialogue();
		}
	}
	
	public void S1_LoadChapter()
	{
		// GameObject.Find returns only an active object with this exact name, so the loader popup
		// must be active when this runs.
		GameObject LoadPopup = GameObject.Find("LoaderPopup");
		// With no saved progress the story opens scene "S1". Values 1 to 30 open "S1C1" to
		// "S1C30", so 7 opens "S1C7", and 31 opens "MainMenu". Any other value, such as a stored 0
		// or 32, matches no branch and nothing is loaded.
		if(!PlayerPrefs.HasKey("S1_ChapterUnlocked"))
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==1)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C1");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==2)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C2");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==3)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C3");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==4)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C4");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==5)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C5");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==6)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C6");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==7)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C7");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==8)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C8");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==9)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C9");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==10)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C10");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==11)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C11");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==12)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C12");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==13)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C13");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==14)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C14");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==15)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C15");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==16)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C16");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==17)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C17");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==18)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C18");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==19)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C19");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==20)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C20");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==21)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C21");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==22)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C22");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==23)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C23");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==24)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C24");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==25)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C25");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==26)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C26");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==27)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C27");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==28)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C28");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==29)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C29");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==30)
        {
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("S1C30");
        }
		else if(PlayerPrefs.GetInt("S1_ChapterUnlocked")==31)
        {
			// 31 is one past chapter 30, and NewStory treats the same value as the finished state.
			LoadPopup.GetComponent<Loader>().OnLoadLevelClick("MainMenu");
        }
	}
	
	public void S1_LoadDialogue()
	{
		// A count of n means entries 0 to n-1 have been shown. S1_NextDialogue hides each entry as
		// the next appears, so only Dialogue[n-1] is turned back on.
		int LoadLine = PlayerPrefs.GetInt("S1_LineSpoke");
		// With 3 saved, Dialogue[2] is shown; with 0 nothing is shown and the array is not
		// touched.
		if(LoadLine > 0)
		{
			Dialogue[LoadLine-1].SetActive(true);	
		}
	}
	
	public void S1_NextDialogue()
	{
		// Shows the next entry, hides the current one, then stores the count plus one. With 4
		// saved, Dialogue[4] turns on, Dialogue[3] turns off and 5 is saved. With 0 saved no entry
		// is shown yet, so Dialogue[0] turns on, nothing is hidden and 1 is saved. At the last
		// entry there is no next one: it stays shown and the count stays.
		int LoadLine = PlayerPrefs.GetInt("S1_LineSpoke");
		if(LoadLine >= Dialogue.Length)
		{
			return;
		}
			Dialogue[LoadLine].SetActive(true);
			if(LoadLine > 0)
			{
				Dialogue[LoadLine-1].SetActive(false);
			}

        // Reads the key again instead of reusing LoadLine. Nothing wrote it in between, so the
        // stored value becomes LoadLine + 1.
        int IncLine = PlayerPrefs.GetInt("S1_LineSpoke") + 1;

        PlayerPrefs.SetInt("S1_LineSpoke", IncLine);
    }
	
}
