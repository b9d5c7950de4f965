// The objects of a scene of the game, as Unity would build them from the scene file, with the
// fields that the Inspector sets. Every scene gets the same objects here; no scene file is written.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameScene
{
    // Every object of the scene, in the order Unity starts the scripts on them.
    public readonly List<GameObject> Objects = new List<GameObject>();

    public GameScene()
    {
        // Hair 1 and 2 and dress 1 and 2 have art; the others have none, and dress 60 adds the pelvisB piece.
        // The shops start first, so that LoadCharacter then shows the saved look.
        StoreHair hair = Add("HairShop").AddComponent<StoreHair>();
        Fill(hair, "Hair_ID", "1", "2", "3", "4", "5", "6", "7", "8", "9");
        Fill(hair, "Price", "10", "20", "30", "40", "50", "60", "70", "80", "90");
        hair.PricePrefab = AddText("HairPrice");
        DressUp(hair);
        StoreClothes clothes = Add("ClothesShop").AddComponent<StoreClothes>();
        Fill(clothes, "Clothes_ID", "1", "2", "3", "4", "5", "6", "7", "8", "60");
        Fill(clothes, "Price", "15", "25", "35", "45", "55", "65", "75", "85", "95");
        clothes.PricePrefab = AddText("ClothesPrice");
        DressUp(clothes);

        GameObject save = Add("bg + SAVE + LOAD");
        LoadResources resources = save.AddComponent<LoadResources>();
        resources.text_Gems = AddText("Gems");
        resources.text_Keys = AddText("Keys");
        save.AddComponent<LoadProgress>().Dialogue = Enumerable.Range(0, 5).Select(i => Add("Dialogue" + i, false)).ToArray();
        save.AddComponent<SaveResources>();
        save.AddComponent<SaveCharacter>().S1_NameField = Add("S1_NameField").AddComponent<InputField>();
        DressUp(save.AddComponent<LoadCharacter>());
        Add("LoaderPopup").AddComponent<Loader>();

        RewardAds ads = Add("RewardAds").AddComponent<RewardAds>();
        ads.PopupPrefab = Add("PopupPrefab", false);
        ads.VideoBut = Add("VideoBut");
        ads.TimeWatchAds = AddText("TimeWatchAds");
        ads.TimeWatchAdsPrefab = Add("TimeWatchAdsPrefab");
        ads.NoInternetPopup = Add("NoInternetPopup", false);

        NewStory story = Add("NewStory").AddComponent<NewStory>();
        story.LockedStory = Add("LockedStory", false);
        story.FinishedStory = Add("FinishedStory", false);

        Add("ReplaceChapter").AddComponent<ReplaceChapter>();
        AddText("ChapterNR").gameObject.tag = "ChapterNR";
        Add("ReplaceUsernames").AddComponent<ReplaceUsernames>();
        AddText("PlayerName1").gameObject.tag = "PlayerName";
        AddText("PlayerName2").gameObject.tag = "PlayerName";
        AddText("BabyName").gameObject.tag = "BabyName";
    }

    public GameObject this[string name] => Objects.First(o => o.name == name);

    // The objects with scripts, to which Unity sends Start and Update.
    public IEnumerable<GameObject> Scripted => Objects.Where(o => o.GetComponent<MonoBehaviour>() != null);

    GameObject Add(string name, bool active = true)
    {
        GameObject created = new GameObject(name);
        created.SetActive(active);
        Objects.Add(created);
        return created;
    }

    Text AddText(string name)
    {
        return Add(name).AddComponent<Text>();
    }

    // Sets the fields named field1 to field9 of a script, as the Inspector does.
    static void Fill(object script, string field, params string[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            script.GetType().GetField(field + (i + 1)).SetValue(script, values[i]);
        }
    }

    // Each S1_ field of a script names a part of the heroine: the same part is the same object, with its Image.
    void DressUp(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith("S1_")))
        {
            GameObject part = Objects.FirstOrDefault(o => o.name == field.Name);
            if (part == null)
            {
                part = Add(field.Name);
                part.AddComponent<Image>();
            }
            field.SetValue(script, part);
        }
    }
}
