using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Main screen: takes up the requests the planner and album scripts raise through static fields
/// (tip, stat and day labels, notices, planner panel, reward video, back key, contest popup) once
/// per frame in Update.
/// </summary>
public class GamePlayMgr : MonoBehaviour
{
    public UILabel _tipText;
    public UILabel _dayText;
    public UILabel _lifeText;
    public UILabel _hungryText;
    public UILabel _tiredText;
    public UILabel _cleanText;
    public UILabel _powerText;
    public UILabel _duckText;
    public UILabel _ajeText;
    public UILabel _charmText;
    public UILabel _intText;
    public UILabel _gamsuText;
    public GameObject _lifeChargePopObj;
    public GameObject _planPopObj;
    public GameObject _zalvirexEvtBtn;
    public GameObject _contestPopObj;

    /// <summary>The planned week's action slots, in the order the days run.</summary>
    public static List<GameObject> ActionNum = new List<GameObject>();
    /// <summary>Index in ActionNum of the day being run.</summary>
    public static int dayChk;
    /// <summary>Localization key of the tip shown; empty shows no tip.</summary>
    public static string tipStr;

    public static bool statResetChk;
    public static bool statReset_Day_Chk;
    public static bool lifeChargeChk;
    public static bool planPopCloseChk;
    public static bool planBtnOnChk;
    public static bool zalvirexEvtBtnCloseChk;
    public static bool tvViewStartChk;
    public static bool initAdsView;
    /// <summary>Set while a reward video's result popup is up, so closing it does not advance the week.</summary>
    public static bool adsViewChk;

    void Start()
    {
        // Static fields keep their values across scene loads, so they are reset here.
        ActionNum.Clear();
        dayChk = 0;
        tipStr = string.Empty;
        lifeChargeChk = false;
        planPopCloseChk = false;
        planBtnOnChk = false;
        zalvirexEvtBtnCloseChk = false;
        tvViewStartChk = false;
        initAdsView = false;
        adsViewChk = false;
        statResetChk = true;
        statReset_Day_Chk = true;
        // The saved ending counts, so that an ending reached in this run adds to them.
        DBMgr.loadData = true;
    }

    void Update()
    {
        _tipText.text = string.IsNullOrEmpty(tipStr) ? string.Empty : Localization.Get(tipStr);

        if (statResetChk)
        {
            statResetChk = false;
            _lifeText.text = GM.data_Life.ToString();
            _hungryText.text = GM.data_Hungry.ToString();
            _tiredText.text = GM.data_Tired.ToString();
            _cleanText.text = GM.data_Clean.ToString();
            _powerText.text = GM.data_Power.ToString();
            _duckText.text = GM.data_Duck.ToString();
            _ajeText.text = GM.data_Aje.ToString();
            _charmText.text = GM.data_Charm.ToString();
            _intText.text = GM.data_Int.ToString();
            _gamsuText.text = GM.data_Gamsu.ToString();
        }

        // ResultPopClose lowers data_Day after the day's result has raised the flag.
        if (statReset_Day_Chk || _dayText.text != GM.data_Day.ToString())
        {
            statReset_Day_Chk = false;
            _dayText.text = GM.data_Day.ToString();
        }

        if (lifeChargeChk)
        {
            lifeChargeChk = false;
            _lifeChargePopObj.SetActive(true);
            Invoke("LifeChargePopClose", 1.5f);
        }

        if (planPopCloseChk)
        {
            planPopCloseChk = false;
            _planPopObj.SetActive(false);
        }

        if (planBtnOnChk)
        {
            planBtnOnChk = false;
            _planPopObj.SetActive(true);
        }

        if (zalvirexEvtBtnCloseChk)
        {
            zalvirexEvtBtnCloseChk = false;
            _zalvirexEvtBtn.SetActive(false);
        }

        if (tvViewStartChk)
        {
            tvViewStartChk = false;
            Ads.RewardedVideo.Show(TvViewFinished);
        }

        if (initAdsView)
        {
            initAdsView = false;
            adsViewChk = false;
        }

        // The back key closes the open category popup, or else the album.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (GM.menuChk >= 1 && GM.menuChk <= 7)
            {
                ActionDetailMgr.backBtnDePopCloseChk = true;
            }
            else if (GM.menuChk == GM.MenuChk.Album)
            {
                AlbumMgr.albumCloseChk = true;
            }
        }

        // Set when the result of day 22 closes; the popup's buttons pick the contest.
        if (GM.evt_30Chk == 1)
        {
            _contestPopObj.SetActive(true);
        }
    }

    void TvViewFinished(bool watched)
    {
        if (watched)
        {
            adsViewChk = true;
            ActionDetailMgr.tvViewSuccesChk = true;
        }
    }

    void LifeChargePopClose()
    {
        _lifeChargePopObj.SetActive(false);
    }
}
