using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Sits on the object "LoaderPopup" and loads the scene that LoadProgress asks for.
/// </summary>
public class Loader : MonoBehaviour 
{
	public void OnLoadLevelClick(string levelName)
	{
		SceneManager.LoadScene(levelName);
	}
}
