/*
 * Picks the icon sprite and the translated caption for one UI entry, once at startup, from a
 * single integer set on the component. Start compares actiomNum against 28 fixed values. On a
 * match it swaps the sprite on icon, resizes it to the sprite's native pixel size and halves its
 * scale. It then points the caption's localization key at a matching entry and writes the
 * translated text into the label. Update is empty, so nothing happens after Start.
 */
using UnityEngine;

/// <summary>
/// All the work happens in Start, which runs once, so changing actiomNum afterwards does not change
/// what the entry shows.
/// </summary>
public class ActObjMgr : MonoBehaviour
{
    /// <summary>
    /// Sprite whose spriteName and size are replaced in Start. It must be assigned, or any matching
    /// branch throws a NullReferenceException at its first access.
    /// </summary>
    public UISprite icon;
    /// <summary>
    /// Caption object. It must carry both a UILocalize and a UILabel, because every branch fetches
    /// both with GetComponent and uses the results without a null check.
    /// </summary>
    public GameObject nameObj;
    /// <summary>
    /// Selector code. Handled values are 11–14, 21–24, and so on up to 71–74: the tens digit picks
    /// the group and the ones digit the item, so 23 gives sprite "cell_sports3_1" with key "Exc3".
    /// Any other value, including the default 0, matches no branch and leaves the sprite and
    /// caption as they were authored.
    /// </summary>
    public int actiomNum;
    // Use this for initialization
    void Start()
    {

        // The chain is tested top to bottom and stops at the first equal value. All literals
        // differ, so at most one branch runs. Each branch repeats the same five steps with its own
        // sprite name and key, so a new entry means adding a branch that follows the same order.
        if (actiomNum == 11)
        {
            // Group 1 (11–14) uses the food sprites with keys Food1 to Food4. In every branch the
            // sprite name ends in _1.
            this.icon.spriteName = "cell_food1_1";
            // Resets the widget to the new sprite's own pixel dimensions, since the sprite it
            // replaced may have had a different size.
            this.icon.MakePixelPerfect();
            // Runs after the pixel-perfect step so the icon ends at half its native size: a 120×80
            // sprite shows as 60×40 in its parent's units.
            this.icon.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
            // The key is stored on UILocalize as well as used on the next line, so that component
            // and the label hold the same key for this entry.
            this.nameObj.GetComponent<UILocalize>().key = "Food1";
            // Reads the key straight back from UILocalize and writes the translated string into
            // the label immediately, rather than leaving the text as it was until something else
            // refreshes it.
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 12)
        {
            this.icon.spriteName = "cell_food2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Food2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 13)
        {
            this.icon.spriteName = "cell_food3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Food3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 14)
        {
            this.icon.spriteName = "cell_food4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Food4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 21)
        {
            // Group 2 (21–24) uses the sports sprites but the Exc1–Exc4 keys, so in this group the
            // sprite prefix and the key prefix differ.
            this.icon.spriteName = "cell_sports1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Exc1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 22)
        {
            this.icon.spriteName = "cell_sports2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Exc2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 23)
        {
            this.icon.spriteName = "cell_sports3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Exc3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 24)
        {
            this.icon.spriteName = "cell_sports4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Exc4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 31)
        {
            // Group 3 (31–34) pairs the culture sprites with keys Cul1 to Cul4.
            this.icon.spriteName = "cell_culture1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Cul1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 32)
        {
            this.icon.spriteName = "cell_culture2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Cul2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 33)
        {
            this.icon.spriteName = "cell_culture3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Cul3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 34)
        {
            this.icon.spriteName = "cell_culture4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Cul4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 41)
        {
            // Group 4 (41–44) pairs the rest sprites with keys Res1 to Res4.
            this.icon.spriteName = "cell_rest1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Res1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 42)
        {
            this.icon.spriteName = "cell_rest2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Res2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 43)
        {
            this.icon.spriteName = "cell_rest3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Res3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 44)
        {
            this.icon.spriteName = "cell_rest4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Res4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 51)
        {
            // Group 5 (51–54) pairs the play sprites with keys Play1 to Play4, the one group where
            // the sprite and key words match.
            this.icon.spriteName = "cell_play1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Play1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 52)
        {
            this.icon.spriteName = "cell_play2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Play2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 53)
        {
            this.icon.spriteName = "cell_play3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Play3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 54)
        {
            this.icon.spriteName = "cell_play4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Play4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 61)
        {
            // Group 6 (61–64) pairs the study sprites with keys Stu1 to Stu4.
            this.icon.spriteName = "cell_study1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Stu1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 62)
        {
            this.icon.spriteName = "cell_study2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Stu2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 63)
        {
            this.icon.spriteName = "cell_study3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Stu3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 64)
        {
            this.icon.spriteName = "cell_study4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Stu4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }

        else if (actiomNum == 71)
        {
            // Group 7 (71–74) pairs the washing sprites with keys Was1 to Was4. This is the last
            // group handled, so codes from 75 up fall through with no change.
            this.icon.spriteName = "cell_washing1_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Was1";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 72)
        {
            this.icon.spriteName = "cell_washing2_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Was2";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 73)
        {
            this.icon.spriteName = "cell_washing3_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Was3";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
        else if (actiomNum == 74)
        {
            this.icon.spriteName = "cell_washing4_1";
            this.icon.MakePixelPerfect();
            this.icon.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.nameObj.GetComponent<UILocalize>().key = "Was4";
            this.nameObj.GetComponent<UILabel>().text = Localization.Get(nameObj.GetComponent<UILocalize>().key);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
