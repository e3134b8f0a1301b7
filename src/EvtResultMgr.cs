/*
 * Plays the results for the contest chosen by GM.evtResultNum (1 to 4). The score is the stat for
 * that contest (data_Power, data_Duck, data_Int or data_Charm) plus GM.data_CheerUpNum. A chain of
 * Invoke calls reveals three rounds, checking the score against the bands 100–299, 300–499 and 500
 * and above. In each round a score inside the band shows the CName1 text with the cell1 sprites;
 * otherwise the round shows a loss name and sprites for that contest. The last steps turn the
 * matched band into a life reward, raise the save flag, clear shared event state and load scene
 * index 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EvtResultMgr : MonoBehaviour {
    public UISprite _cell_1;
    public UISprite _cell_2;
    public UILabel _evtName;
    public UILabel _resultText;

    public GameObject _resultTextObj;
    public GameObject _nameTextObj;
    
    /// <summary>
    /// Band reached: 3 for 100–299, 2 for 300–499, 1 for 500 and above, and 0 if none. The bands do
    /// not overlap, so at most one round sets it.
    /// </summary>
    private int cellChart;
    
    void Awake () {
    }

    void Start() {
        // Starting at 0 means a score under 100 ends with the Contest12 message and no life
        // reward.
        cellChart = 0;
        // Picks the contest title key Contest1 to Contest4. Any other value leaves the key the
        // object already had.
        if (GM.evtResultNum == 1)
        {
            _nameTextObj.GetComponent<UILocalize>().key = "Contest1";
        }
        else if(GM.evtResultNum == 2)
        {
            _nameTextObj.GetComponent<UILocalize>().key = "Contest2";
        }
        else if (GM.evtResultNum == 3)
        {
            _nameTextObj.GetComponent<UILocalize>().key = "Contest3";
        }
        else if (GM.evtResultNum == 4)
        {
            _nameTextObj.GetComponent<UILocalize>().key = "Contest4";
        }

        _nameTextObj.GetComponent<UILabel>().text = Localization.Get(_nameTextObj.GetComponent<UILocalize>().key);
        _nameTextObj.SetActive(true);
        // Timeline after Start: Result_1 at 5 s, Result_2 at 8, Result_3 at 11, Result_4 at 16,
        // Result_5 at 19, Result_6 at 24, Result_7 at 27, Result_8 at 32 and Result_9 at 35 s.
        Invoke("Result_1", 5f);
    }

    void Update () {
    }

    void Result_1()
    {
        _resultTextObj.GetComponent<UILocalize>().key = "Contest5";
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        Invoke("Result2_1", 3f);
    }

    /// <summary>
    /// Each *_1 step hides the label before the next message method refills its text and shows it
    /// again.
    /// </summary>
    void Result2_1()
    {
        _resultTextObj.SetActive(false);
        Result_2();
    }

    void Result_2()
    {
        _resultTextObj.GetComponent<UILocalize>().key = "Contest6";
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        Invoke("Result3_1", 3f);
    }

    void Result3_1()
    {
        _resultTextObj.SetActive(false);
        Result_3();
    }

    /// <summary>
    /// First round, for the lowest band. For example, data_Power 90 plus 15 cheers scores 105,
    /// which shows CName1 with muscle_cell1 and sets cellChart to 3. A score of 80 shows CName2
    /// with muscle_cell4.
    /// </summary>
    void Result_3()
    {
        if (GM.evtResultNum == 1)
        {
            // The lower bound is inclusive and the upper bound exclusive, so 100 wins this round
            // and 300 is left for the next one.
            if (GM.data_Power + GM.data_CheerUpNum >= 100 && GM.data_Power + GM.data_CheerUpNum < 300)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "muscle_cell1_1";
                _cell_2.spriteName = "muscle_cell1_2";
                cellChart = 3;
            }
            else
            {
                // Each contest has its own loss name here (CName2 to CName5) and uses its cell4
                // sprites.
                _resultTextObj.GetComponent<UILocalize>().key = "CName2";
                _cell_1.spriteName = "muscle_cell4_1";
                _cell_2.spriteName = "muscle_cell4_2";
            }
        }
        else if (GM.evtResultNum == 2)
        {
            if (GM.data_Duck + GM.data_CheerUpNum >= 100 && GM.data_Duck + GM.data_CheerUpNum < 300)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "duck_cell1_1";
                _cell_2.spriteName = "duck_cell1_2";
                cellChart = 3;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName3";
                _cell_1.spriteName = "duck_cell4_1";
                _cell_2.spriteName = "duck_cell4_2";
            }
        }
        else if (GM.evtResultNum == 3)
        {
            if (GM.data_Int + GM.data_CheerUpNum >= 100 && GM.data_Int + GM.data_CheerUpNum < 300)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "test_cell1_1";
                _cell_2.spriteName = "test_cell1_2";
                cellChart = 3;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName4";
                _cell_1.spriteName = "test_cell4_1";
                _cell_2.spriteName = "test_cell4_2";
            }
        }
        else if (GM.evtResultNum == 4)
        {
            if (GM.data_Charm + GM.data_CheerUpNum >= 100 && GM.data_Charm + GM.data_CheerUpNum < 300)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "charm_cell1_1";
                _cell_2.spriteName = "charm_cell1_2";
                cellChart = 3;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName5";
                _cell_1.spriteName = "charm_cell4_1";
                _cell_2.spriteName = "charm_cell4_2";
            }
        }
        _cell_1.MakePixelPerfect();
        _cell_2.MakePixelPerfect();
        // The animator is switched to ani after the sprites are set and resized; Result_4 switches
        // it back to idle.
        GetComponent<Animator>().SetBool("ani", true);
        GetComponent<Animator>().SetBool("idle", false);
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        Invoke("Result4_1", 5f);
    }

    void Result4_1()
    {
        _resultTextObj.SetActive(false);
        Result_4();
    }

    /// <summary>
    /// An interlude message between rounds that also returns the animator to idle.
    /// </summary>
    void Result_4()
    {
        _resultTextObj.GetComponent<UILocalize>().key = "Contest7";
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        GetComponent<Animator>().SetBool("ani", false);
        GetComponent<Animator>().SetBool("idle", true);
        _resultTextObj.SetActive(true);
        Invoke("Result5_1", 3f);
    }

    void Result5_1()
    {
        _resultTextObj.SetActive(false);
        Result_5();
    }

    /// <summary>
    /// Second round, for the 300–499 band. For example, 350 shows CName1 with cell1 and sets
    /// cellChart to 2. A score outside the band shows CName6 to CName9 with the cell3 sprites.
    /// </summary>
    void Result_5()
    {
        if (GM.evtResultNum == 1)
        {
            // A score of 105 that won the first round loses this round, but cellChart keeps its 3
            // because only a win assigns it.
            if (GM.data_Power + GM.data_CheerUpNum >= 300 && GM.data_Power + GM.data_CheerUpNum < 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "muscle_cell1_1";
                _cell_2.spriteName = "muscle_cell1_2";
                cellChart = 2;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName6";
                _cell_1.spriteName = "muscle_cell3_1";
                _cell_2.spriteName = "muscle_cell3_2";
            }
        }
        else if (GM.evtResultNum == 2)
        {
            if (GM.data_Duck + GM.data_CheerUpNum >= 300 && GM.data_Duck + GM.data_CheerUpNum < 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "duck_cell1_1";
                _cell_2.spriteName = "duck_cell1_2";
                cellChart = 2;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName7";
                _cell_1.spriteName = "duck_cell3_1";
                _cell_2.spriteName = "duck_cell3_2";
            }
        }
        else if (GM.evtResultNum == 3)
        {
            if (GM.data_Int + GM.data_CheerUpNum >= 300 && GM.data_Int + GM.data_CheerUpNum < 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "test_cell1_1";
                _cell_2.spriteName = "test_cell1_2";
                cellChart = 2;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName8";
                _cell_1.spriteName = "test_cell3_1";
                _cell_2.spriteName = "test_cell3_2";
            }
        }
        else if (GM.evtResultNum == 4)
        {
            if (GM.data_Charm + GM.data_CheerUpNum >= 300 && GM.data_Charm + GM.data_CheerUpNum < 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "charm_cell1_1";
                _cell_2.spriteName = "charm_cell1_2";
                cellChart = 2;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName9";
                _cell_1.spriteName = "charm_cell3_1";
                _cell_2.spriteName = "charm_cell3_2";
            }
        }
        _cell_1.MakePixelPerfect();
        _cell_2.MakePixelPerfect();
        GetComponent<Animator>().SetBool("ani", true);
        GetComponent<Animator>().SetBool("idle", false);
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        Invoke("Result6_1", 5f);
    }

    void Result6_1()
    {
        _resultTextObj.SetActive(false);
        Result_6();
    }

    void Result_6()
    {
        _resultTextObj.GetComponent<UILocalize>().key = "Contest8";
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        GetComponent<Animator>().SetBool("ani", false);
        GetComponent<Animator>().SetBool("idle", true);
        Invoke("Result7_1", 3f);
    }

    void Result7_1()
    {
        _resultTextObj.SetActive(false);
        Result_7();
    }

    /// <summary>
    /// Third round, for 500 and above with no upper limit. For example, 620 sets cellChart to 1. A
    /// lower score shows CName10 to CName13 with the cell2 sprites.
    /// </summary>
    void Result_7()
    {
        if (GM.evtResultNum == 1)
        {
            // A score under 100 loses all three rounds.
            if (GM.data_Power + GM.data_CheerUpNum >= 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "muscle_cell1_1";
                _cell_2.spriteName = "muscle_cell1_2";
                cellChart = 1;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName10";
                _cell_1.spriteName = "muscle_cell2_1";
                _cell_2.spriteName = "muscle_cell2_2";
            }
        }
        else if (GM.evtResultNum == 2)
        {
            if (GM.data_Duck + GM.data_CheerUpNum >= 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "duck_cell1_1";
                _cell_2.spriteName = "duck_cell1_2";
                cellChart = 1;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName11";
                _cell_1.spriteName = "duck_cell2_1";
                _cell_2.spriteName = "duck_cell2_2";
            }
        }
        else if (GM.evtResultNum == 3)
        {
            if (GM.data_Int + GM.data_CheerUpNum >= 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "test_cell1_1";
                _cell_2.spriteName = "test_cell1_2";
                cellChart = 1;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName12";
                _cell_1.spriteName = "test_cell2_1";
                _cell_2.spriteName = "test_cell2_2";
            }
        }
        else if (GM.evtResultNum == 4)
        {
            if (GM.data_Charm + GM.data_CheerUpNum >= 500)
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName1";
                _cell_1.spriteName = "charm_cell1_1";
                _cell_2.spriteName = "charm_cell1_2";
                cellChart = 1;
            }
            else
            {
                _resultTextObj.GetComponent<UILocalize>().key = "CName13";
                _cell_1.spriteName = "charm_cell2_1";
                _cell_2.spriteName = "charm_cell2_2";
            }
        }
        _cell_1.MakePixelPerfect();
        _cell_2.MakePixelPerfect();
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        GetComponent<Animator>().SetBool("ani", true);
        GetComponent<Animator>().SetBool("idle", false);
        _resultTextObj.SetActive(true);
        Invoke("Result8_1", 5f);
    }

    void Result8_1()
    {
        _resultTextObj.SetActive(false);
        Result_8();
    }

    /// <summary>
    /// Turns the band into a life reward: 3 gives +20, 2 gives +40 and 1 gives +60, with Contest9
    /// to Contest11 shown. For example, a score of 350 reached band 2 and adds 40 life.
    /// </summary>
    void Result_8()
    {
        if (cellChart == 3)
        {
            _resultTextObj.GetComponent<UILocalize>().key = "Contest9";
            GM.data_Life += 20;
        }
        else if (cellChart == 2)
        {
            _resultTextObj.GetComponent<UILocalize>().key = "Contest10";
            GM.data_Life += 40;
        }
        else if (cellChart == 1)
        {
            _resultTextObj.GetComponent<UILocalize>().key = "Contest11";
            GM.data_Life += 60;
        }
        else
        {
            _resultTextObj.GetComponent<UILocalize>().key = "Contest12";
        }

        // The save flag is raised in every case, including when no life was added.
        DataManager.saveData = true;
        _resultTextObj.GetComponent<UILabel>().text = Localization.Get(_resultTextObj.GetComponent<UILocalize>().key);
        _resultTextObj.SetActive(true);
        Invoke("Result_9", 3f);
    }

    /// <summary>
    /// Clears evtResultNum and the cheer count so the next event starts from zero. It sets
    /// GM.evt_30Chk to 3, then loads scene index 2.
    /// </summary>
    void Result_9()
    {
        GM.evtResultNum = 0;
        _resultTextObj.SetActive(false);
        _resultText.text = string.Empty;
        GM.data_CheerUpNum = 0;
        GM.evt_30Chk = 3;
        SceneManager.LoadScene(2);
    }
}
