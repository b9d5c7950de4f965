using UnityEngine;

/// <summary>
/// Saves the rewards that RewardAds hands out, on the object "bg + SAVE + LOAD" beside LoadResources.
/// </summary>
public class SaveResources : MonoBehaviour 
{
	// The reward of a watched video: one more gem, then the texts show the amounts again.
	public void Gems1()
	{
		PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + 1);
		GetComponent<LoadResources>().ReStart();
	}
}
