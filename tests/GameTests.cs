/*
 * Tests that play the engine's part for the game's scripts: each builds a fresh GameScene, calls
 * script methods directly or sends Start and Update, then reads the results from PlayerPrefs, the
 * Text contents, the Image sprite names and which objects are active. The constructor resets the
 * static scene list and PlayerPrefs so that no test sees another's saves or objects. The helpers
 * look objects up through the scene's indexer, which throws when no object has that name. Frame
 * sends Update to every scripted object, inactive ones included, where Program's loop skips
 * inactive ones.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs and the scene are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the scripts on the objects that the host builds for a scene.
public class GameTests
{
    /// <summary>
    /// Regex patterns for Assert.Matches: each sprite name must contain one alternative, and the
    /// trailing $, / or _ keeps hair1 from matching hair10 and dress1 from matching dress10.
    /// </summary>
    const string DefaultLook = "hair1$|Skin0/|dress1_|shoe1_|Jewel0|glasses0|hat0";
    const string SecondLook = "hair2$|Skin1/|dress2_|shoe2_|Jewel1|glasses1|hat1";

    /// <summary>
    /// Tests that load another scene replace this with a new GameScene, since loading empties
    /// GameObject's scene list.
    /// </summary>
    GameScene scene;

    public GameTests()
    {
        // LoadScene comes first because it clears GameObject's scene list; built the other way
        // round, GameObject.Find and FindWithTag would see none of this test's objects.
        SceneManager.LoadScene("MainMenu");
        // PlayerPrefs is a static dictionary that lives for the whole test run, so it is cleared
        // for each test.
        PlayerPrefs.DeleteAll();
        scene = new GameScene();
    }

    GameObject Save => scene["bg + SAVE + LOAD"];

    /// <summary>
    /// Throws if the object has no Text.
    /// </summary>
    string Shown(string name) => scene[name].GetComponent<Text>().text;

    /// <summary>
    /// Null when the Image has no sprite, which is the case when Resources.Load found no png for
    /// the path.
    /// </summary>
    string SpriteOf(string part) => scene[part].GetComponent<Image>().sprite?.name;

    /// <summary>
    /// Names come in scene order, Dialogue0 to Dialogue4.
    /// </summary>
    string[] DialogueShown => scene.Objects.Where(o => o.name.StartsWith("Dialogue") && o.activeSelf).Select(o => o.name).ToArray();

    /// <summary>
    /// One frame of the given length, so Frame(174.6f) moves the timers by 174.6 seconds at once.
    /// </summary>
    void Frame(float seconds)
    {
        Time.deltaTime = seconds;
        foreach (GameObject scripted in scene.Scripted)
        {
            scripted.SendMessage("Update");
        }
    }

    [Fact]
    public void FirstLaunchStoresGemsAndKeysAndLaterStartsKeepThem()
    {
        // SendMessage calls Start on every script of this object that has one.
        Save.SendMessage("Start");
        Assert.Equal(35, PlayerPrefs.GetInt("Gems"));
        Assert.Equal(6, PlayerPrefs.GetInt("Keys"));
        Assert.Equal(("35", "6"), (Shown("Gems"), Shown("Keys")));

        // Once the keys exist, Start shows them and does not put back 35 and 6.
        PlayerPrefs.SetInt("Gems", 12);
        PlayerPrefs.SetInt("Keys", 2);
        Save.SendMessage("Start");
        Assert.Equal(("12", "2"), (Shown("Gems"), Shown("Keys")));
    }

    [Fact]
    public void CharacterCreationSavesEveryChoiceAndTheNames()
    {
        SaveCharacter character = Save.GetComponent<SaveCharacter>();
        character.S1_CharacterHairStyle(2);
        character.S1_CharacterSkinTone(1);
        character.S1_CharacterDress(3);
        character.S1_CharacterJewel(4);
        character.S1_CharacterSunglass(5);
        character.S1_CharacterHat(6);
        scene["S1_NameField"].GetComponent<InputField>().text = "Anna";
        character.S1_CharacterName();
        // The later call replaces the earlier, so only the name for 4 is saved.
        character.S1_BabyName(2);
        character.S1_BabyName(4);

        Assert.Equal(new[] { 2, 1, 3, 4, 5, 6 }, new[] { "S1_HairStyle", "S1_SkinTone", "S1_Dress", "S1_Jewel", "S1_Sunglass", "S1_Hat" }.Select(PlayerPrefs.GetInt));
        Assert.Equal("Anna", PlayerPrefs.GetString("S1_Name"));
        Assert.Equal("Sophia", PlayerPrefs.GetString("S1_BabyName"));
    }

    [Fact]
    public void FreshPrefsGetTheDefaultLook()
    {
        Save.SendMessage("Start");

        string[] keys = { "S1_HairStyle", "S1_Dress", "S1_Jewel", "S1_Sunglass", "S1_Hat" };
        Assert.All(keys, key => Assert.True(PlayerPrefs.HasKey(key)));
        // Skin tone is not among these keys, but DefaultLook still expects Skin0 art.
        Assert.Equal(new[] { 1, 1, 0, 0, 0 }, keys.Select(PlayerPrefs.GetInt));
        Assert.Equal("Untitled", PlayerPrefs.GetString("S1_Name"));
        Assert.All(scene.Objects.Where(o => o.GetComponent<Image>() != null), part => Assert.Matches(DefaultLook, SpriteOf(part.name)));
        // Part names and art folders differ: the TOPhand part takes its art from the Skin0 folder.
        Assert.Equal("S1/mainGirl/Skin0/hand_right", SpriteOf("S1_TOPhand_right"));
        Assert.Equal("S1/mainGirl/Dresses/dress1_forearm_left", SpriteOf("S1_dress_TOPforearm_left"));
        Assert.Equal("S1/mainGirl/Shoes/shoe1_right", SpriteOf("S1_dress_foot_right"));
        Assert.False(scene["S1_pelvisB"].activeSelf);
    }

    [Fact]
    public void SavedChoicesGetTheirLookAndReStartKeepsThem()
    {
        PlayerPrefs.SetInt("S1_HairStyle", 2);
        PlayerPrefs.SetInt("S1_SkinTone", 1);
        PlayerPrefs.SetInt("S1_Dress", 2);
        PlayerPrefs.SetInt("S1_Jewel", 1);
        PlayerPrefs.SetInt("S1_Sunglass", 1);
        PlayerPrefs.SetInt("S1_Hat", 1);
        LoadCharacter character = Save.GetComponent<LoadCharacter>();
        Save.SendMessage("Start");
        Assert.All(scene.Objects.Where(o => o.GetComponent<Image>() != null), part => Assert.Matches(SecondLook, SpriteOf(part.name)));

        // A number with no art leaves its Image without a sprite; past dress 59 the pelvisB piece shows.
        PlayerPrefs.SetInt("S1_HairStyle", 3);
        PlayerPrefs.SetInt("S1_Dress", 60);
        character.ReStart();
        Assert.Equal(3, PlayerPrefs.GetInt("S1_HairStyle"));
        Assert.Null(SpriteOf("S1_hair"));
        Assert.True(scene["S1_pelvisB"].activeSelf);

        // 59 hides pelvisB and 60 shows it.
        PlayerPrefs.SetInt("S1_Dress", 59);
        character.ReStart();
        Assert.False(scene["S1_pelvisB"].activeSelf);
    }

    [Fact]
    public void LoadChapterLoadsTheSceneOfTheSavedChapter()
    {
        // Rebuilds the scene each time because the previous call's LoadScene may have emptied
        // GameObject's scene list.
        string LoadChapter()
        {
            scene = new GameScene();
            Save.GetComponent<LoadProgress>().S1_LoadChapter();
            return SceneManager.GetActiveScene().name;
        }

        // No saved chapter loads "S1", 5 loads "S1C5", and 31 goes back to "MainMenu".
        Assert.Equal("S1", LoadChapter());
        PlayerPrefs.SetInt("S1_ChapterUnlocked", 5);
        Assert.Equal("S1C5", LoadChapter());
        PlayerPrefs.SetInt("S1_ChapterUnlocked", 31);
        Assert.Equal("MainMenu", LoadChapter());

        // An explicit 0 differs from no key at all: nothing is loaded, so the scene handle does
        // not change.
        PlayerPrefs.SetInt("S1_ChapterUnlocked", 0);
        int handle = SceneManager.GetActiveScene().handle;
        Assert.Equal("MainMenu", LoadChapter());
        Assert.Equal(handle, SceneManager.GetActiveScene().handle);
    }

    [Fact]
    public void StartRestoresTheDialogueOutsideTheMainMenu()
    {
        // In MainMenu no dialogue is restored; in S1C2 a saved 3 shows Dialogue2.
        PlayerPrefs.SetInt("S1_LineSpoke", 3);
        Save.SendMessage("Start");
        Assert.Empty(DialogueShown);

        SceneManager.LoadScene("S1C2");
        scene = new GameScene();
        Save.SendMessage("Start");
        Assert.Equal(new[] { "Dialogue2" }, DialogueShown);
    }

    [Fact]
    public void NextDialogueFromANewGameShowsTheFirstEntriesInTurn()
    {
        LoadProgress progress = Save.GetComponent<LoadProgress>();
        // From fresh prefs the first call shows Dialogue0 and the second shows Dialogue1 and saves
        // 2.
        progress.S1_NextDialogue();
        Assert.Equal(new[] { "Dialogue0" }, DialogueShown);

        progress.S1_NextDialogue();
        Assert.Equal(new[] { "Dialogue1" }, DialogueShown);
        Assert.Equal(2, PlayerPrefs.GetInt("S1_LineSpoke"));

        // Past the last of the five entries it stays shown.
        for (int line = 2; line <= 5; line++)
        {
            progress.S1_NextDialogue();
        }
        Assert.Equal(new[] { "Dialogue4" }, DialogueShown);
        Assert.Equal(5, PlayerPrefs.GetInt("S1_LineSpoke"));
    }

    [Fact]
    public void OnlyTheFinishedStoryShowsFinishedAndLocked()
    {
        NewStory story = scene["NewStory"].GetComponent<NewStory>();
        // 30 shows neither object; only 31 shows both.
        PlayerPrefs.SetInt("S1_ChapterUnlocked", 30);
        // A frame of Update runs before LockedStories, as it would in the game.
        Frame(0.1f);
        story.LockedStories();
        Assert.False(scene["FinishedStory"].activeSelf || scene["LockedStory"].activeSelf);

        PlayerPrefs.SetInt("S1_ChapterUnlocked", 31);
        Frame(0.1f);
        story.LockedStories();
        Assert.True(scene["FinishedStory"].activeSelf && scene["LockedStory"].activeSelf);
    }

    [Fact]
    public void ChapterNumberIsWrittenEachFrame()
    {
        PlayerPrefs.SetInt("S1_ChapterUnlocked", 7);
        Frame(0.1f);
        Assert.Equal("7", Shown("ChapterNR"));
    }

    [Fact]
    public void NamesFillOneTextOfEachTagAFrame()
    {
        PlayerPrefs.SetString("S1_Name", "Anna");
        PlayerPrefs.SetString("S1_BabyName", "Sophia");
        // The first frame fills PlayerName1 only; PlayerName2 gets the name on the next frame.
        Frame(0.1f);
        Assert.Equal(("Anna", "", "Sophia"), (Shown("PlayerName1"), Shown("PlayerName2"), Shown("BabyName")));

        Frame(0.1f);
        Assert.Equal("Anna", Shown("PlayerName2"));
    }

    [Fact]
    public void RewardVideoWaitsForTheCooldownThenGivesAGem()
    {
        Save.SendMessage("Start");
        RewardAds ads = scene["RewardAds"].GetComponent<RewardAds>();
        // Taking the cooldown as the 05:00 seen after a reward, 300 - 174.6 = 125.4 seconds are
        // left, shown as 02:05; showReward during the cooldown does nothing.
        Frame(174.6f);
        Assert.Equal("02:05", Shown("TimeWatchAds"));
        ads.showReward();
        Assert.False(scene["PopupPrefab"].activeSelf);
        Assert.Equal(35, PlayerPrefs.GetInt("Gems"));

        // 126 more seconds run the cooldown past zero and hide the countdown.
        Frame(126f);
        Assert.False(scene["TimeWatchAdsPrefab"].activeSelf);
        // Advertisement.Ready is static and outlives the test; with it false, nothing is shown and
        // no gem is given.
        UnityEngine.Advertisements.Advertisement.Ready = false;
        ads.showReward();
        Assert.False(scene["PopupPrefab"].activeSelf || scene["TimeWatchAdsPrefab"].activeSelf);
        Assert.Equal(35, PlayerPrefs.GetInt("Gems"));

        UnityEngine.Advertisements.Advertisement.Ready = true;
        // A ready video opens the popup, restarts the countdown and gives one gem, which the Gems
        // text shows at once.
        ads.showReward();
        Assert.True(scene["PopupPrefab"].activeSelf && scene["TimeWatchAdsPrefab"].activeSelf);
        Assert.Equal(36, PlayerPrefs.GetInt("Gems"));
        Assert.Equal("36", Shown("Gems"));
        Frame(0f);
        Assert.Equal("05:00", Shown("TimeWatchAds"));
    }

    [Fact]
    public void HairShopPagesWrapAroundAndShowPriceAndHair()
    {
        GameObject shop = scene["HairShop"];
        // Start shows page 1: price 10 and the hair1 art.
        shop.SendMessage("Start");
        Assert.Equal(("10", "S1/mainGirl/Hair/hair1"), (Shown("HairPrice"), SpriteOf("S1_hair")));

        // Back from page 1 wraps to page 9, whose hair 9 has no art.
        shop.GetComponent<StoreHair>().PrevButton();
        Assert.Equal(("90", null), (Shown("HairPrice"), SpriteOf("S1_hair")));
        shop.GetComponent<StoreHair>().NextButton();
        Assert.Equal("10", Shown("HairPrice"));
    }

    [Fact]
    public void BuyingHairSavesThePagesStyleWhenAffordable()
    {
        StoreHair shop = scene["HairShop"].GetComponent<StoreHair>();
        // Page 2 costs 20 of the 35 starting gems; the purchase saves 2 and shows the first
        // dialogue entry.
        shop.NextButton();
        shop.BuyHair();
        Assert.Equal(2, PlayerPrefs.GetInt("S1_HairStyle"));
        Assert.Equal(new[] { "Dialogue0" }, DialogueShown);

        // With 5 gems against a price of 10, nothing is saved.
        PlayerPrefs.SetInt("Gems", 5);
        PlayerPrefs.SetInt("LatestPriceGems", 10);
        shop.NextButton();
        shop.BuyHair();
        Assert.Equal(2, PlayerPrefs.GetInt("S1_HairStyle"));

        PlayerPrefs.SetInt("Gems", 10);
        // On page 3 an ID that is not a number is saved as 0.
        shop.Hair_ID3 = "long";
        shop.BuyHair();
        Assert.Equal(0, PlayerPrefs.GetInt("S1_HairStyle"));
    }

    [Fact]
    public void ClothesShopShowsEachOutfitAndItsPelvisPiece()
    {
        GameObject shop = scene["ClothesShop"];
        // Page 1 is dress 1: dress and shoe art, and no pelvisB piece.
        shop.SendMessage("Start");
        Assert.Equal("15", Shown("ClothesPrice"));
        Assert.Equal("S1/mainGirl/Dresses/dress1_lowleg_right", SpriteOf("S1_dress_lowleg_right"));
        Assert.Equal("S1/mainGirl/Dresses/dress1_forearm_left", SpriteOf("S1_dress_TOPforearm_left"));
        Assert.Equal("S1/mainGirl/Shoes/shoe1_left", SpriteOf("S1_dress_foot_left"));
        Assert.False(scene["S1_pelvisB"].activeSelf);

        // Back from page 1 wraps to page 9, dress 60 at 95, which shows pelvisB.
        shop.GetComponent<StoreClothes>().PrevButton();
        Assert.Equal("95", Shown("ClothesPrice"));
        Assert.True(scene["S1_pelvisB"].activeSelf);
    }

    [Fact]
    public void BuyingClothesSavesTheDressWhenAffordable()
    {
        StoreClothes shop = scene["ClothesShop"].GetComponent<StoreClothes>();
        // Page 9 costs 95, and the purchase saves dress 60.
        shop.PrevButton();
        shop.BuyClothes();
        Assert.Equal(60, PlayerPrefs.GetInt("S1_Dress"));
        Assert.Equal(new[] { "Dialogue0" }, DialogueShown);

        PlayerPrefs.SetInt("Gems", 5);
        // With 5 gems against a price of 10, nothing is saved.
        PlayerPrefs.SetInt("LatestPriceGems", 10);
        shop.NextButton();
        shop.BuyClothes();
        Assert.Equal(60, PlayerPrefs.GetInt("S1_Dress"));
    }
}
