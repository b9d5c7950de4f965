/*
 * Runs a nine-item clothing shop for one character, showing one item per page and recording a
 * purchase. Start reads the page counter pagenum, writes that page's price string into a Text,
 * loads the matching sprites from Resources into the Image of each dress and shoe part, and shows
 * or hides an extra pelvis object depending on the ID. NextButton and PrevButton move pagenum
 * around the ring 1 to 9 and call Start again to redraw, so pagenum is the only state these
 * methods share. BuyClothes checks saved gems against a saved price, stores the current page's ID
 * under "S1_Dress", and then calls two components on a scene object found by name.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component whose ID and Price pairs, Text and part GameObjects are public fields assigned
/// from outside. Start dereferences the Text, the fifteen S1_dress_* objects used below and
/// S1_pelvisB without null checks, so each must be set before the first frame, and each of those
/// dress objects must carry an Image.
/// </summary>
public class StoreClothes : MonoBehaviour
{
    /// <summary>
    /// Slot n of the shop is described by Clothes_IDn and Pricen. The ID text is parsed as an
    /// integer and also pasted unchanged into asset paths, so "12" leads to paths such as
    /// dress12_torso.
    /// </summary>
    public string Clothes_ID1, Clothes_ID2, Clothes_ID3, Clothes_ID4, Clothes_ID5, Clothes_ID6, Clothes_ID7, Clothes_ID8, Clothes_ID9;
    /// <summary>
    /// Prices are kept as strings and only copied into PricePrefab.text; BuyClothes does not read
    /// them and compares against the saved "LatestPriceGems" value instead.
    /// </summary>
    public string Price1, Price2, Price3, Price4, Price5, Price6, Price7, Price8, Price9;
    /// <summary>
    /// Text whose content is replaced with the current page's price string on every redraw.
    /// </summary>
    public Text PricePrefab;
    /// <summary>
    /// Start reads the Image of each S1_dress_* object it uses and toggles S1_pelvisB with
    /// SetActive.
    /// </summary>
    public GameObject S1_glasses, S1_hat, S1_jewel, S1_dress_torso, S1_dress_pelvis, S1_dress_arm_left, S1_dress_arm_right, S1_dress_foot_left, S1_dress_foot_right, S1_hair, S1_dress_pelvisB, S1_dress_forearm_left, S1_dress_forearm_right, S1_dress_TOPforearm_left, S1_dress_TOPforearm_right, S1_dress_leg_left, S1_dress_leg_right, S1_dress_lowleg_left, S1_dress_lowleg_right, S1_pelvisB;
    /// <summary>
    /// Current page, kept in 1..9 by NextButton and PrevButton. It starts at 1, so the first Start
    /// call shows slot 1; a value outside that range would match no case in Start or BuyClothes and
    /// change nothing.
    /// </summary>
    int pagenum = 1;
    
    /// <summary>
    /// Called by Unity before the first frame and called again by the page buttons. Each call
    /// rebuilds the whole display for pagenum from scratch and keeps no state of its own between
    /// calls.
    /// </summary>
    void Start()
    {
        int num1, num2, num3, num4, num5, num6, num7, num8, num9;
        // All nine IDs are parsed on each call, although only the current page's number is used
        // below. int.TryParse sets its out value to 0 when the text is null, empty or not an
        // integer, so such an ID counts as 0 in the > 59 tests.
        int.TryParse(Clothes_ID1, out num1);
        int.TryParse(Clothes_ID2, out num2);
        int.TryParse(Clothes_ID3, out num3);
        int.TryParse(Clothes_ID4, out num4);
        int.TryParse(Clothes_ID5, out num5);
        int.TryParse(Clothes_ID6, out num6);
        int.TryParse(Clothes_ID7, out num7);
        int.TryParse(Clothes_ID8, out num8);
        int.TryParse(Clothes_ID9, out num9);

        // Image components are fetched again on each call. GetComponent returns null when an
        // object has no Image, and the sprite assignment below would then throw.
        Image image_torso = S1_dress_torso.gameObject.GetComponent<Image>(), image_pelvis = S1_dress_pelvis.gameObject.GetComponent<Image>(), image_arm_left = S1_dress_arm_left.gameObject.GetComponent<Image>(), image_arm_right = S1_dress_arm_right.gameObject.GetComponent<Image>(), image_foot_left = S1_dress_foot_left.gameObject.GetComponent<Image>(), image_foot_right = S1_dress_foot_right.gameObject.GetComponent<Image>(), image_pelvisB = S1_dress_pelvisB.gameObject.GetComponent<Image>(), image_forearm_left = S1_dress_forearm_left.gameObject.GetComponent<Image>(), image_forearm_right = S1_dress_forearm_right.gameObject.GetComponent<Image>(), image_TOPforearm_left = S1_dress_TOPforearm_left.gameObject.GetComponent<Image>(), image_TOPforearm_right = S1_dress_TOPforearm_right.gameObject.GetComponent<Image>(), image_leg_left = S1_dress_leg_left.gameObject.GetComponent<Image>(), image_leg_right = S1_dress_leg_right.gameObject.GetComponent<Image>(), image_lowleg_left = S1_dress_lowleg_left.gameObject.GetComponent<Image>(), image_lowleg_right = S1_dress_lowleg_right.gameObject.GetComponent<Image>();

        // Each case follows the same pattern with its own ID, price and parsed number. Only the
        // order of assignments differs between cases, and since each assignment targets a
        // different Image, that order has no effect.
        switch (pagenum)
        {
            case 1:
                // The price string is shown as it is, with no parsing or formatting.
                PricePrefab.text = Price1;
                // Dress sprites come from S1/mainGirl/Dresses/dress + ID + part suffix; with
                // Clothes_ID1 = "7" the torso path is S1/mainGirl/Dresses/dress7_torso.
                // Resources.Load returns null when no Sprite exists at a path, which leaves that
                // part's Image with no sprite.
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_pelvis");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_pelvisB");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_arm_right");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_forearm_right");
                // The TOPforearm images load the same _forearm_left and _forearm_right sprites as
                // the forearm images above, so both layers get one picture.
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID1 + "_lowleg_right");
                // Shoes use a separate folder and prefix: ID "7" gives
                // S1/mainGirl/Shoes/shoe7_left and shoe7_right.
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID1 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID1 + "_right");

                // S1_pelvisB is shown only for IDs above 59: "60" activates it, "59" hides it, and
                // an unparsable ID parses to 0 and hides it. Its state is set on every page
                // change, so nothing carries over from the previous page. The pelvisB sprite on
                // S1_dress_pelvisB is loaded whatever the result of this test.
                if (num1 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Same steps as slot 1, driven by Clothes_ID2, Price2 and num2; the shoe and pelvisB
            // sprites are simply assigned in a different order than in case 1.
            case 2:
                PricePrefab.text = Price2;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID2 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID2 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID2 + "_lowleg_right");

                // The test uses the number parsed from the same Clothes_ID2 text that built the
                // paths above.
                if (num2 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 3, reached from slot 2 by NextButton or from slot 4 by PrevButton.
            case 3:
                PricePrefab.text = Price3;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID3 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID3 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID3 + "_lowleg_right");

                if (num3 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 4; like every case, it replaces all fifteen part sprites, so no sprite from the
            // previous slot is kept.
            case 4:
                PricePrefab.text = Price4;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID4 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID4 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID4 + "_lowleg_right");

                if (num4 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 5. The ID text goes into the paths unchanged, so "05" would look for
            // dress05_torso while num5 would still be 5.
            case 5:
                PricePrefab.text = Price5;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID5 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID5 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID5 + "_lowleg_right");

                if (num5 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 6, reading Clothes_ID6, Price6 and num6.
            case 6:
                PricePrefab.text = Price6;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID6 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID6 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID6 + "_lowleg_right");

                if (num6 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 7; for example, Clothes_ID7 = "61" loads the dress61_* and shoe61_* sprites
            // and, since 61 > 59, shows S1_pelvisB.
            case 7:
                PricePrefab.text = Price7;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID7 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID7 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID7 + "_lowleg_right");

                if (num7 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 8, reading Clothes_ID8, Price8 and num8.
            case 8:
                PricePrefab.text = Price8;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID8 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID8 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID8 + "_lowleg_right");

                if (num8 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
            // Slot 9 is the last page; NextButton wraps from here back to case 1.
            case 9:
                PricePrefab.text = Price9;
                image_torso.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_torso");
                image_pelvis.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_pelvis");
                image_arm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_arm_left");
                image_arm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_arm_right");
                image_foot_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID9 + "_left");
                image_foot_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Shoes/shoe" + Clothes_ID9 + "_right");
                image_pelvisB.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_pelvisB");
                image_forearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_forearm_left");
                image_forearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_forearm_right");
                image_TOPforearm_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_forearm_left");
                image_TOPforearm_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_forearm_right");
                image_leg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_leg_left");
                image_leg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_leg_right");
                image_lowleg_left.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_lowleg_left");
                image_lowleg_right.sprite = Resources.Load<Sprite>("S1/mainGirl/Dresses/dress" + Clothes_ID9 + "_lowleg_right");

                if (num9 > 59)
                {
                    S1_pelvisB.SetActive(true);
                }
                else
                {
                    S1_pelvisB.SetActive(false);
                }
                break;
        }
    }

    /// <summary>
    /// Advances to the next slot and redraws; 9 wraps to 1, so repeated presses cycle 1, 2, ..., 9,
    /// 1.
    /// </summary>
    public void NextButton()
    {
        pagenum += 1;
        // Trace: pagenum 9 becomes 10 above, exceeds the range here and is reset to 1.
        if (pagenum > 9)
        {
            pagenum = 1;
        }
        // Calling Start directly reruns the full redraw for the new page; Unity calls Start only
        // once by itself.
        Start();
    }

    /// <summary>
    /// Mirror of NextButton: steps back one slot and redraws through Start.
    /// </summary>
    public void PrevButton()
    {
        pagenum -= 1;
        // Trace: pagenum 1 becomes 0 above and wraps to 9, the last slot.
        if (pagenum < 1)
        {
            pagenum = 9;
        }
        Start();
    }

    /// <summary>
    /// Saves the current page's clothing ID as the character's dress when the saved gem count
    /// covers the saved price, then calls two components on another object. With too few gems it
    /// returns without changing anything.
    /// </summary>
    public void BuyClothes()
    {
        // This starting value of 1 never reaches PlayerPrefs: int.TryParse always assigns its out
        // parameter, setting 0 when parsing fails, and a pagenum outside 1..9 skips the save.
        int Current_ID = 1;
        // PlayerPrefs.GetInt returns 0 for a missing key, so with neither key saved, 0 >= 0 holds
        // and the purchase goes through.
        int Current_Gems = PlayerPrefs.GetInt("Gems");
        // The price compared here is the saved "LatestPriceGems" value, not the Price string shown
        // on this page, which this method never reads.
        int NeedGems = PlayerPrefs.GetInt("LatestPriceGems");
        // The comparison is inclusive: 50 gems buy an item whose saved price is 50.
        if (Current_Gems >= NeedGems)
        {
            // Each case parses the same Clothes_ID field that Start used for this page number.
            switch (pagenum)
            {
                case 1:
                    int.TryParse(Clothes_ID1, out Current_ID);
                    // Overwrites any earlier "S1_Dress" value; an unparsable ID is stored as 0.
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 2:
                    int.TryParse(Clothes_ID2, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 3:
                    int.TryParse(Clothes_ID3, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 4:
                    int.TryParse(Clothes_ID4, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 5:
                    int.TryParse(Clothes_ID5, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 6:
                    int.TryParse(Clothes_ID6, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 7:
                    int.TryParse(Clothes_ID7, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 8:
                    int.TryParse(Clothes_ID8, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
                case 9:
                    int.TryParse(Clothes_ID9, out Current_ID);
                    PlayerPrefs.SetInt("S1_Dress", Current_ID);
                    break;
            }
            // GameObject.Find looks up an active object by this exact name, spaces and plus signs
            // included. It returns null if no active object has the name, and the next line would
            // then throw.
            GameObject BG = GameObject.Find("bg + SAVE + LOAD");
            // ReStart runs after "S1_Dress" has been written, so the new value is already saved
            // when it is called; GetComponent returns null if the object lacks LoadResources, and
            // the call would then throw.
            BG.GetComponent<LoadResources>().ReStart();
            // S1_NextDialogue on the same object's LoadProgress component is called after ReStart,
            // and that component must also be attached or this line throws.
            BG.GetComponent<LoadProgress>().S1_NextDialogue();
        }
    }
}
