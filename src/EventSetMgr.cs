/*
 * Runs a timed event for one of four popups, chosen by GM.evtSetNum (1 to 4), and copies that
 * number into GM.evtResultNum for the results screen. A chain of Invoke calls shows tip texts, a
 * 3-2-1 countdown and a start message. It then plays the popup's animation and drains a time bar,
 * and during that time each cheer press adds to GM.data_CheerUpNum. When the bar empties, a
 * closing message and a fade-out lead to the result popup, and evtSetNum is reset to 0. If
 * evtSetNum is already 0 on Start, the result popup opens directly.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EventSetMgr : MonoBehaviour {
    public GameObject _powerPop;
    public GameObject _duckPop;
    public GameObject _intPop;
    public GameObject _charmPop;
    public GameObject _resultPop;

    public GameObject _tipTextObj;
    public UILabel _chearupText;
    public UILabel _tipText;
    public UISlider timeBar;
    public GameObject _timeBarObj;
    public GameObject _cheerObj;

    /// <summary>
    /// Remaining time, from 1 down to 0, shown as the time bar's value.
    /// </summary>
    private float ti;
    /// <summary>
    /// True only while the bar is draining; it gates both the countdown in Update and the cheer
    /// presses.
    /// </summary>
    private bool timerStartChk;
	
	void Start () {
        timerStartChk = false;
        _cheerObj.SetActive(false);

        if (GM.evtSetNum == 1)
        {
            GM.evtResultNum = 1;
            _powerPop.SetActive(true);
            // Timeline after Start: TipActive at 2 s, Tip2Start at 6 s, then 3, 2 and 1 at 12, 13
            // and 14 s, Evt6 at 15 s, and CellAction starts the timer at 17 s.
            Invoke("TipActive", 2f);
        }
        else if(GM.evtSetNum == 2)
        {
            GM.evtResultNum = 2;
            _duckPop.SetActive(true);
            Invoke("TipActive", 2f);
        }
        else if (GM.evtSetNum == 3)
        {
            GM.evtResultNum = 3;
            _intPop.SetActive(true);
            Invoke("TipActive", 2f);
        }
        else if (GM.evtSetNum == 4)
        {
            GM.evtResultNum = 4;
            _charmPop.SetActive(true);
            Invoke("TipActive", 2f);
        }

        // A value of 0 skips the event. A value above 4 shows no popup and starts no chain, but
        // the event music still starts below.
        if(GM.evtSetNum == 0)
        {
            CellResult();
        }
        SoundMgr.eventBgmOn = true;
    }

    void Update() {
        if (timerStartChk)
        {
            // ti drains by 0.1 per second, so a full bar starting at 1 empties after about 10
            // seconds.
            ti -= Time.deltaTime * 0.1f;
            timeBar.value = ti;

            if (ti < 0f)
            {
                timerStartChk = false;
                CellActionEnd();
            }
        }
    }

    public void ChearUpBtn()
    {
        // Presses only count while the timer runs. The total is kept in GM for EvtResultMgr, which
        // clears it when its results end.
        if (timerStartChk)
        {
            _cheerObj.SetActive(true);
            GM.data_CheerUpNum++;
            _chearupText.text = GM.data_CheerUpNum.ToString();
        }
    }

    void TipActive()
    {
        if (GM.evtSetNum == 1)
        {
            _tipTextObj.GetComponent<UILocalize>().key = "Evt1";
        }
        else if(GM.evtSetNum == 2)
        {
            _tipTextObj.GetComponent<UILocalize>().key = "Evt2";
        }
        else if (GM.evtSetNum == 3)
        {
            _tipTextObj.GetComponent<UILocalize>().key = "Evt3";
        }
        else if (GM.evtSetNum == 4)
        {
            _tipTextObj.GetComponent<UILocalize>().key = "Evt4";
        }
        _tipTextObj.GetComponent<UILabel>().text = Localization.Get(_tipTextObj.GetComponent<UILocalize>().key);
        _tipTextObj.SetActive(true);

        Invoke("Tip2_1", 4f);
    }

    void Tip2_1()
    {
        _tipTextObj.SetActive(false);
        Tip2Start();
    }

    /// <summary>
    /// The label is filled from the old key before the key becomes "Evt5"; showing the object then
    /// localizes it again, so the text shown is Evt5.
    /// </summary>
    void Tip2Start()
    {
        _tipTextObj.GetComponent<UILabel>().text = Localization.Get(_tipTextObj.GetComponent<UILocalize>().key);
        _tipTextObj.GetComponent<UILocalize>().key = "Evt5";
        _tipTextObj.SetActive(true);
        
        Invoke("Tip3Start", 6f);

    }

    void Tip3Start()
    {
        _tipText.text = "3";
        Invoke("Tip4Start", 1f);
    }
    void Tip4Start()
    {
        _tipText.text = "2";
        Invoke("Tip5Start", 1f);
    }

    void Tip5Start()
    {
        _tipText.text = "1";
        Invoke("Tip6_1", 1f);
    }

    void Tip6_1()
    {
        _tipTextObj.SetActive(false);
        Tip6Start();
    }
    void Tip6Start()
    {
        _tipTextObj.GetComponent<UILocalize>().key = "Evt6";
        _tipTextObj.SetActive(true);

        Invoke("CellAction", 2f);
    }

    /// <summary>
    /// Hides the tip and switches the chosen popup's animator from idle to ani. It then starts the
    /// timer with ti at 1 and shows the bar.
    /// </summary>
    void CellAction()
    {
        _tipTextObj.SetActive(false);
        if (GM.evtSetNum == 1)
        {
            _powerPop.GetComponent<Animator>().SetBool("ani", true);
            _powerPop.GetComponent<Animator>().SetBool("idle", false);
        }
        else if(GM.evtSetNum == 2)
        {
            _duckPop.GetComponent<Animator>().SetBool("ani", true);
            _duckPop.GetComponent<Animator>().SetBool("idle", false);
        }
        else if (GM.evtSetNum == 3)
        {
            _intPop.GetComponent<Animator>().SetBool("ani", true);
            _intPop.GetComponent<Animator>().SetBool("idle", false);
        }
        else if (GM.evtSetNum == 4)
        {
            _charmPop.GetComponent<Animator>().SetBool("ani", true);
            _charmPop.GetComponent<Animator>().SetBool("idle", false);
        }

        timerStartChk = true;
        _timeBarObj.SetActive(true);
        ti = 1f;
    }

    void CellActionEnd()
    {
        if (GM.evtSetNum == 1)
        {
            _powerPop.GetComponent<Animator>().SetBool("ani", false);
            _powerPop.GetComponent<Animator>().SetBool("idle", true);
        }
        else if (GM.evtSetNum == 2)
        {
            _duckPop.GetComponent<Animator>().SetBool("ani", false);
            _duckPop.GetComponent<Animator>().SetBool("idle", true);
        }
        else if (GM.evtSetNum == 3)
        {
            _intPop.GetComponent<Animator>().SetBool("ani", false);
            _intPop.GetComponent<Animator>().SetBool("idle", true);
        }
        else if (GM.evtSetNum == 4)
        {
            _charmPop.GetComponent<Animator>().SetBool("ani", false);
            _charmPop.GetComponent<Animator>().SetBool("idle", true);
        }
        _tipTextObj.GetComponent<UILocalize>().key = "Evt7";
        _tipTextObj.GetComponent<UILabel>().text = Localization.Get(_tipTextObj.GetComponent<UILocalize>().key);

        _timeBarObj.SetActive(false);
        // ti goes back to 1 so the bar starts full the next time CellAction runs.
        ti = 1f;
        Invoke("SceneEft", 2f);
    }

    /// <summary>
    /// Fades out, and 2 seconds later CellResult fades back in. The cheer label is cleared, but
    /// GM.data_CheerUpNum is kept for the result screen.
    /// </summary>
    void SceneEft()
    {
        FadeEffect.fadeOut_black = true;
        _chearupText.text = string.Empty;
        Invoke("CellResult", 2f);
    }

    void CellResult()
    {
        _cheerObj.SetActive(false);
        FadeEffect.fadeIn_black = true;
        // With evtSetNum at 0, entering this scene again goes straight to the result popup.
        GM.evtSetNum = 0;
        _powerPop.SetActive(false);
        _charmPop.SetActive(false);
        _duckPop.SetActive(false);
        _intPop.SetActive(false);
        _resultPop.SetActive(true);
    }
}
