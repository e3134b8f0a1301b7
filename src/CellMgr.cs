/*
 * Draws an on-screen creature made of two sprites, cell1 and cell2, over backBg, and picks them
 * every frame from the shared cellStatChk value and GM's needs values. Static one-shot flags
 * switch the Animator between its ani, burn and touch bools, and the first instance whose Update
 * reads a flag clears it. When cellStatChk is 0, the idle look comes from hunger, tiredness and
 * cleanliness, and a random touch pose can replace it. Any other value hides _cellObj and, for the
 * listed two-digit codes, shows an activity look instead. CellTouch starts the touch pose and
 * DefaultAni ends it.
 */
using UnityEngine;

public class CellMgr : MonoBehaviour
{
    /// <summary>
    /// The two sprites change together: each look sets a matched pair and then forces both to scale
    /// 2.
    /// </summary>
    public UISprite cell1;
    public UISprite cell2;
    public UISprite backBg;

    /// <summary>
    /// Container shown or hidden each frame according to cellStatChk.
    /// </summary>
    public GameObject _cellObj;
    /// <summary>
    /// 0 means idle; 11-14, 21-24 and so on up to 71-74 select an activity look, where the tens
    /// digit picks the group named in the sprite and the units digit one of four variants, e.g. 23
    /// gives cell_sports3_1, cell_sports3_2 and cell_sports3_back. Any other nonzero value hides
    /// _cellObj and leaves the sprites as they were.
    /// </summary>
    public static int cellStatChk;
    /// <summary>
    /// These flags are requests, not state: setting one makes the next Update apply that animation
    /// once and reset the flag.
    /// </summary>
    public static bool aniDefaultChk;
    public static bool aniBurnChk;
    public static bool aniTouchChk;
    /// <summary>
    /// Touch pose index, 0 for none and 1 to 3 for the pose chosen in CellTouch; it stays set
    /// across frames until DefaultAni clears it.
    /// </summary>
    int cellTouch;

    // Start is called before the first frame update
    void Start()
    {
        // cellStatChk is static, so starting any CellMgr resets the shared state to idle.
        cellStatChk = 0;
        cellTouch = 0;

        // Starts in the ani animation; idle is set false here and in every branch below, and never
        // true in this class.
        gameObject.GetComponent<Animator>().SetBool("idle", false);
        gameObject.GetComponent<Animator>().SetBool("ani", true);
        gameObject.GetComponent<Animator>().SetBool("burn", false);
        gameObject.GetComponent<Animator>().SetBool("touch", false);
    }

    // Update is called once per frame
    void Update()
    {
        // Each request sets exactly one of ani, burn or touch true and clears the other three.
        if (aniDefaultChk)
        {
            aniDefaultChk = false;

            gameObject.GetComponent<Animator>().SetBool("idle", false);
            gameObject.GetComponent<Animator>().SetBool("ani", true);
            gameObject.GetComponent<Animator>().SetBool("burn", false);
            gameObject.GetComponent<Animator>().SetBool("touch", false);
        }
        // If burn and touch are both requested in one frame, touch is applied last and its bool
        // ends up as the only true one.
        if (aniBurnChk)
        {
            aniBurnChk = false;

            gameObject.GetComponent<Animator>().SetBool("idle", false);
            gameObject.GetComponent<Animator>().SetBool("ani", false);
            gameObject.GetComponent<Animator>().SetBool("burn", true);
            gameObject.GetComponent<Animator>().SetBool("touch", false);
        }
        // CellTouch raises this; the touch bool then stays true until another request clears it.
        if (aniTouchChk)
        {
            aniTouchChk = false;

            gameObject.GetComponent<Animator>().SetBool("idle", false);
            gameObject.GetComponent<Animator>().SetBool("ani", false);
            gameObject.GetComponent<Animator>().SetBool("burn", false);
            gameObject.GetComponent<Animator>().SetBool("touch", true);
        }




        // The idle look is recomputed every frame, so changes to GM's needs values or to cellTouch
        // show up on the next frame with no other call.
        if (cellStatChk == 0)
        {
            // Needs are checked in a fixed priority against a threshold of 30: hunger, then
            // tiredness, then cleanliness. With Hungry 20 and Tired 10, the hungry pair
            // cell_5/cell_6 wins because its test comes first.
            if (GM.data_Hungry < 30) // 배고파요
            {
                cell1.spriteName = "cell_5";
                cell2.spriteName = "cell_6";
                backBg.spriteName = "cell_back";
                // Scale is applied after MakePixelPerfect in every branch, so the final size is
                // twice whatever that call leaves.
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }
            else if (GM.data_Tired < 30) // 졸려요
            {
                // Tiredness is consulted only when hunger is 30 or more.
                cell1.spriteName = "cell_3";
                cell2.spriteName = "cell_4";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }
            else if (GM.data_Clean < 30) // 씻겨줘
            {
                // Cleanliness decides the look only when hunger and tiredness are both 30 or more;
                // with all three at 29 the hungry look still wins.
                cell1.spriteName = "cell_7";
                cell2.spriteName = "cell_8";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }
            else
            {
                // Default look when every need is 30 or more.
                cell1.spriteName = "cell_1";
                cell2.spriteName = "cell_2";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }

            // A touch pose overrides the needs look chosen just above, so in the same frame the
            // needs sprites are set and then replaced while cellTouch is 1, 2 or 3.
            if (cellTouch == 1)
            {
                // Pose 1 uses cell_9/cell_10, pose 2 uses cell_11/cell_12 and pose 3 uses
                // cell_13/cell_14, all over cell_back.
                cell1.spriteName = "cell_9";
                cell2.spriteName = "cell_10";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }
            else if (cellTouch == 2)
            {
                cell1.spriteName = "cell_11";
                cell2.spriteName = "cell_12";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }
            else if (cellTouch == 3)
            {
                cell1.spriteName = "cell_13";
                cell2.spriteName = "cell_14";
                backBg.spriteName = "cell_back";
                cell1.MakePixelPerfect();
                cell2.MakePixelPerfect();
                cell1.transform.localScale = new Vector3(2, 2, 2);
                cell2.transform.localScale = new Vector3(2, 2, 2);
            }

            // _cellObj is shown only in the idle state.
            _cellObj.SetActive(true);
        }
        else
        {
            // Hiding repeats every frame the state is nonzero, so setting cellStatChk back to 0
            // shows the creature again on the next Update.
            _cellObj.SetActive(false);
        }


        // This chain is separate from the one above. For 0 or an unlisted code no branch matches,
        // and the sprites keep the idle look or the last look set.
        if (cellStatChk == 11)
        {
            // Food group, codes 11 to 14; unlike the idle looks, each activity also swaps backBg
            // to its own background.
            cell1.spriteName = "cell_food1_1";
            cell2.spriteName = "cell_food1_2";
            backBg.spriteName = "cell_food1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 12)
        {
            cell1.spriteName = "cell_food2_1";
            cell2.spriteName = "cell_food2_2";
            backBg.spriteName = "cell_food2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 13)
        {
            cell1.spriteName = "cell_food3_1";
            cell2.spriteName = "cell_food3_2";
            backBg.spriteName = "cell_food3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 14)
        {
            cell1.spriteName = "cell_food4_1";
            cell2.spriteName = "cell_food4_2";
            backBg.spriteName = "cell_food4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 21)
        {
            // Sports group, codes 21 to 24.
            cell1.spriteName = "cell_sports1_1";
            cell2.spriteName = "cell_sports1_2";
            backBg.spriteName = "cell_sports1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 22)
        {
            cell1.spriteName = "cell_sports2_1";
            cell2.spriteName = "cell_sports2_2";
            backBg.spriteName = "cell_sports2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 23)
        {
            cell1.spriteName = "cell_sports3_1";
            cell2.spriteName = "cell_sports3_2";
            backBg.spriteName = "cell_sports3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 24)
        {
            cell1.spriteName = "cell_sports4_1";
            cell2.spriteName = "cell_sports4_2";
            backBg.spriteName = "cell_sports4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 31)
        {
            // Culture group, codes 31 to 34.
            cell1.spriteName = "cell_culture1_1";
            cell2.spriteName = "cell_culture1_2";
            backBg.spriteName = "cell_culture1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 32)
        {
            cell1.spriteName = "cell_culture2_1";
            cell2.spriteName = "cell_culture2_2";
            backBg.spriteName = "cell_culture2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 33)
        {
            cell1.spriteName = "cell_culture3_1";
            cell2.spriteName = "cell_culture3_2";
            backBg.spriteName = "cell_culture3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 34)
        {
            cell1.spriteName = "cell_culture4_1";
            cell2.spriteName = "cell_culture4_2";
            backBg.spriteName = "cell_culture4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 41)
        {
            // Rest group, codes 41 to 44.
            cell1.spriteName = "cell_rest1_1";
            cell2.spriteName = "cell_rest1_2";
            backBg.spriteName = "cell_rest1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 42)
        {
            cell1.spriteName = "cell_rest2_1";
            cell2.spriteName = "cell_rest2_2";
            backBg.spriteName = "cell_rest2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 43)
        {
            cell1.spriteName = "cell_rest3_1";
            cell2.spriteName = "cell_rest3_2";
            backBg.spriteName = "cell_rest3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 44)
        {
            cell1.spriteName = "cell_rest4_1";
            cell2.spriteName = "cell_rest4_2";
            backBg.spriteName = "cell_rest4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 51)
        {
            // Play group, codes 51 to 54.
            cell1.spriteName = "cell_play1_1";
            cell2.spriteName = "cell_play1_2";
            backBg.spriteName = "cell_play1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 52)
        {
            cell1.spriteName = "cell_play2_1";
            cell2.spriteName = "cell_play2_2";
            backBg.spriteName = "cell_play2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 53)
        {
            cell1.spriteName = "cell_play3_1";
            cell2.spriteName = "cell_play3_2";
            backBg.spriteName = "cell_play3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 54)
        {
            cell1.spriteName = "cell_play4_1";
            cell2.spriteName = "cell_play4_2";
            backBg.spriteName = "cell_play4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 61)
        {
            // Study group, codes 61 to 64.
            cell1.spriteName = "cell_study1_1";
            cell2.spriteName = "cell_study1_2";
            backBg.spriteName = "cell_study1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 62)
        {
            cell1.spriteName = "cell_study2_1";
            cell2.spriteName = "cell_study2_2";
            backBg.spriteName = "cell_study2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 63)
        {
            cell1.spriteName = "cell_study3_1";
            cell2.spriteName = "cell_study3_2";
            backBg.spriteName = "cell_study3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 64)
        {
            cell1.spriteName = "cell_study4_1";
            cell2.spriteName = "cell_study4_2";
            backBg.spriteName = "cell_study4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 71)
        {
            // Washing group, codes 71 to 74; this is the last group, so 75 or higher matches
            // nothing.
            cell1.spriteName = "cell_washing1_1";
            cell2.spriteName = "cell_washing1_2";
            backBg.spriteName = "cell_washing1_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 72)
        {
            cell1.spriteName = "cell_washing2_1";
            cell2.spriteName = "cell_washing2_2";
            backBg.spriteName = "cell_washing2_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 73)
        {
            cell1.spriteName = "cell_washing3_1";
            cell2.spriteName = "cell_washing3_2";
            backBg.spriteName = "cell_washing3_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
        else if (cellStatChk == 74)
        {
            cell1.spriteName = "cell_washing4_1";
            cell2.spriteName = "cell_washing4_2";
            backBg.spriteName = "cell_washing4_back";
            cell1.MakePixelPerfect();
            cell2.MakePixelPerfect();
            cell1.transform.localScale = new Vector3(2, 2, 2);
            cell2.transform.localScale = new Vector3(2, 2, 2);
        }
    }


    /// <summary>
    /// Reacts only in the idle state; during an activity a tap changes neither the sprites nor the
    /// animation.
    /// </summary>
    public void CellTouch()
    {
        if (cellStatChk == 0)
        {
            // Random.Range with integer bounds excludes the upper one, so the pose is 1, 2 or 3,
            // matching the three touch branches in Update.
            cellTouch = Random.Range(1, 4);
            aniTouchChk = true;
        }
    }

    /// <summary>
    /// Clearing cellTouch returns Update to the needs look, and the flag restores the ani animation
    /// on the next frame.
    /// </summary>
    public void DefaultAni()
    {
        cellTouch = 0;
        aniDefaultChk = true;
    }
}
