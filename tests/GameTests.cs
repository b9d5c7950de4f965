using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs and the scene are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    public GameTests()
    {
        SceneManager.LoadScene("MainMenu");
        PlayerPrefs.DeleteAll();
    }

    [Fact]
    public void FirstLaunchStoresAndShowsGemsAndKeys()
    {
        GameObject save = new GameObject("bg + SAVE + LOAD");
        LoadResources resources = save.AddComponent<LoadResources>();
        resources.text_Gems = new GameObject("Gems").AddComponent<Text>();
        resources.text_Keys = new GameObject("Keys").AddComponent<Text>();

        save.SendMessage("Start");

        Assert.Equal(35, PlayerPrefs.GetInt("Gems"));
        Assert.Equal(6, PlayerPrefs.GetInt("Keys"));
        Assert.Equal("35", resources.text_Gems.text);
        Assert.Equal("6", resources.text_Keys.text);
    }
}
