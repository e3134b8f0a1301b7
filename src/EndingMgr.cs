/*
 * Runs the ending scene. On Start it fades in from black and uses GM.endingType to choose the
 * normal (1) or bad (2) ending popup. It starts the matching music through SoundMgr flags and
 * fills in the sprites and localized text. Each ending setup also rewrites GM stats and raises
 * save flags. The restart and quit buttons appear 20 seconds later. Restart loads scene index 2,
 * and quit raises save flags before calling Application.Quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndingMgr : MonoBehaviour {
    public UISprite endSpr_1;
    public UISprite endSpr_2;

    public UISprite endbadSpr_1;
    public UISprite endbadSpr_2;

    public GameObject _restartBtn;
    public GameObject _quitBtn;
    public GameObject _badrestartBtn;
    public GameObject _badquitBtn;

    public GameObject _endText_koObj;
    public GameObject _endText_glObj;

    public GameObject _badendText_koObj;
    public GameObject _badendText_glObj;

    public GameObject _normalEndPop;
    public GameObject _badEndPop;

    void Start () {
        FadeEffect.fadeIn_black = true;

        // The buttons stay hidden until this runs 20 seconds after Start. EndingBtnActive shows
        // the bad-ending buttons for any endingType other than 1.
        Invoke("EndingBtnActive", 20f);

        if (GM.endingType == 1)
        {
            SoundMgr.endingBgmOn = true;
            _normalEndPop.SetActive(true);
            _badEndPop.SetActive(false);
            NormalEndingSetting();
        }
        else if (GM.endingType == 2)
        {
            SoundMgr.badEndingBgmOn = true;
            _normalEndPop.SetActive(false);
            _badEndPop.SetActive(true);
            BadEndingSetting();
        }
	}

    void Update() {
	}

    void EndingBtnActive()
    {
        if (GM.endingType == 1)
        {
            _quitBtn.SetActive(true);
            _restartBtn.SetActive(true);
            _badrestartBtn.SetActive(false);
            _badquitBtn.SetActive(false);
        }
        else
        {
            _quitBtn.SetActive(false);
            _restartBtn.SetActive(false);
            _badrestartBtn.SetActive(true);
            _badquitBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Raises only the DBMgr save flag here; the DataManager flag was already raised in
    /// NormalEndingSetting.
    /// </summary>
    public void QuitBtn()
    {
        DBMgr.saveData = true;
        Application.Quit();
    }

    /// <summary>
    /// Raises the DataManager save flag, then loads scene index 2.
    /// </summary>
    public void RestartBtn()
    {
        DataManager.saveData = true;
        SceneManager.LoadScene(2);
    }

    /// <summary>
    /// Adds 50 life, sets the day to 49 and refills hungry, tired and clean to 100. GM.endingNum
    /// indexes item_DB, and that entry's ID builds both sprite names, so ID 7 gives "ending_7_1"
    /// and "ending_7_2".
    /// </summary>
    void NormalEndingSetting()
    {
        GM.data_Life += 50;
        GM.data_Day = 49;
        GM.data_Hungry = 100;
        GM.data_Tired = 100;
        GM.data_Clean = 100;
        endSpr_1.spriteName = "ending_" + GM.item_DB[GM.endingNum].ID + "_1";
        endSpr_2.spriteName = "ending_" + GM.item_DB[GM.endingNum].ID + "_2";
        endSpr_1.MakePixelPerfect();
        endSpr_2.MakePixelPerfect();

        // languageNum 1 or 2 uses the ko text object, and any other value uses the gl one. The key
        // is set on UILocalize and the label text is filled at once through Localization.Get.
        if(GM.languageNum == 1 || GM.languageNum == 2)
        {
            _endText_koObj.SetActive(true);
            _endText_glObj.SetActive(false);
            _endText_koObj.GetComponent<UILocalize>().key = GM.item_DB[GM.endingNum].TEXT;
            _endText_koObj.GetComponent<UILabel>().text  = Localization.Get(_endText_koObj.GetComponent<UILocalize>().key);
        }
        else
        {
            _endText_koObj.SetActive(false);
            _endText_glObj.SetActive(true);
            _endText_glObj.GetComponent<UILocalize>().key = GM.item_DB[GM.endingNum].TEXT;
            _endText_glObj.GetComponent<UILabel>().text = Localization.Get(_endText_glObj.GetComponent<UILocalize>().key);
        }

        // This runs once per Start. It counts one more view of this ending and one more data_re,
        // then raises both the DataManager and DBMgr save flags.
        GM.item_DB[GM.endingNum].AMOUNT ++;
        GM.data_re++;
        DataManager.saveData = true;
        DBMgr.saveData = true;
    }

    /// <summary>
    /// badEnding_type 1, 2 and 3 show the event_1, event_3 and event_2 sprites with the keys
    /// Badend1, Badend2 and Badend3. Any other type leaves the sprites and text untouched, but the
    /// stat changes below still apply.
    /// </summary>
    void BadEndingSetting()
    {
        if(GM.badEnding_type == 1) {
            endbadSpr_1.spriteName = "event_1_1";
            endbadSpr_2.spriteName = "event_1_2";

            if (GM.languageNum == 1 || GM.languageNum == 2)
            {
                _badendText_koObj.SetActive(true);
                _badendText_glObj.SetActive(false);
                _badendText_koObj.GetComponent<UILocalize>().key = "Badend1";
                _badendText_koObj.GetComponent<UILabel>().text = Localization.Get(_badendText_koObj.GetComponent<UILocalize>().key);
            }
            else
            {
                _badendText_koObj.SetActive(false);
                _badendText_glObj.SetActive(true);
                _badendText_glObj.GetComponent<UILocalize>().key = "Badend1";
                _badendText_glObj.GetComponent<UILabel>().text = Localization.Get(_badendText_glObj.GetComponent<UILocalize>().key);
            }
            endbadSpr_1.MakePixelPerfect();
            endbadSpr_2.MakePixelPerfect();
        }
        else if (GM.badEnding_type == 2)
        {
            endbadSpr_1.spriteName = "event_3_1";
            endbadSpr_2.spriteName = "event_3_2";

            if (GM.languageNum == 1 || GM.languageNum == 2)
            {
                _badendText_koObj.SetActive(true);
                _badendText_glObj.SetActive(false);
                _badendText_koObj.GetComponent<UILocalize>().key = "Badend2";
                _badendText_koObj.GetComponent<UILabel>().text = Localization.Get(_badendText_koObj.GetComponent<UILocalize>().key);
            }
            else
            {
                _badendText_koObj.SetActive(false);
                _badendText_glObj.SetActive(true);
                _badendText_glObj.GetComponent<UILocalize>().key = "Badend2";
                _badendText_glObj.GetComponent<UILabel>().text = Localization.Get(_badendText_glObj.GetComponent<UILocalize>().key);
            }
            endbadSpr_1.MakePixelPerfect();
            endbadSpr_2.MakePixelPerfect();
        }
        else if (GM.badEnding_type == 3)
        {
            endbadSpr_1.spriteName = "event_2_1";
            endbadSpr_2.spriteName = "event_2_2";
            if (GM.languageNum == 1 || GM.languageNum == 2)
            {
                _badendText_koObj.SetActive(true);
                _badendText_glObj.SetActive(false);
                _badendText_koObj.GetComponent<UILocalize>().key = "Badend3";
                _badendText_koObj.GetComponent<UILabel>().text = Localization.Get(_badendText_koObj.GetComponent<UILocalize>().key);
            }
            else
            {
                _badendText_koObj.SetActive(false);
                _badendText_glObj.SetActive(true);
                _badendText_glObj.GetComponent<UILocalize>().key = "Badend3";
                _badendText_glObj.GetComponent<UILabel>().text = Localization.Get(_badendText_glObj.GetComponent<UILocalize>().key);
            }
            endbadSpr_1.MakePixelPerfect();
            endbadSpr_2.MakePixelPerfect();
        }

        // Adds 60 life, sets the day to 49, refills the three needs and halves each of the six
        // ability stats. Only the DataManager save flag is raised here.
        GM.data_Life += 60;
        GM.data_Day = 49;
        GM.data_Hungry = 100;
        GM.data_Tired = 100;
        GM.data_Clean = 100;
        GM.data_Power /= 2;
        GM.data_Duck /= 2;
        GM.data_Aje /= 2;
        GM.data_Charm /= 2;
        GM.data_Int /= 2;
        GM.data_Gamsu /= 2;
        DataManager.saveData = true;
    }

    /// <summary>
    /// Loads scene index 2 without raising a save flag of its own; BadEndingSetting has already
    /// raised DataManager's.
    /// </summary>
    public void BadRestartBtn()
    {
        SceneManager.LoadScene(2);
    }
   
    public void BadEndingQuit()
    {
        DBMgr.saveData = true;
        DataManager.saveData = true;
        Application.Quit();
    }
}
