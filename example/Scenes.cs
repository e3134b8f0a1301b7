// The host's part of Unity: the build list. Each scene builds its objects with the game's real
// classes and wires the fields the scripts use, in a fixed order, as the scene files would.
// Sprites and clips are names only; there is no art.
using UnityEngine;

/// <summary>
/// Each builder below creates its scene's objects in the order shown, adds the game's scripts and
/// assigns their public fields right after each AddComponent.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // The key is the build index that SceneManager.LoadScene takes, so Program's first
        // LoadScene(0) runs Intro and the "scene N" command runs entry N. Register must run before
        // any load.
        Engine.Scenes[0] = Intro;
        Engine.Scenes[1] = Title;
        Engine.Scenes[2] = MainScene;
        Engine.Scenes[3] = Contest;
        Engine.Scenes[4] = Ending;
    }

    /// <summary>
    /// Parenting comes before SetActive. An object made active under an inactive parent is still
    /// not active in the hierarchy, so Program's Tap and Show skip it until its parent is shown.
    /// </summary>
    static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// The sprite name is the object's own name, so Show prints each plain sprite as "name:
    /// [name]".
    /// </summary>
    static UISprite Sprite(string name, GameObject parent, bool active = true)
    {
        UISprite sprite = Obj(name, parent, active).AddComponent<UISprite>();
        sprite.spriteName = name;
        return sprite;
    }

    /// <summary>
    /// The text defaults to empty, and Show prints a label only once its text is not empty.
    /// </summary>
    static UILabel Label(string name, GameObject parent, string text = "", bool active = true)
    {
        UILabel label = Obj(name, parent, active).AddComponent<UILabel>();
        label.text = text;
        return label;
    }

    /// <summary>A label with a UILocalize, shown from its key when enabled.</summary>
    static GameObject Localized(string name, GameObject parent, string key = null, bool active = true)
    {
        // The UILocalize goes on the label's own object. Callers get the GameObject back so they
        // can toggle it and also fetch its UILabel, as the succes, endingName and contest text
        // wiring does.
        GameObject go = Label(name, parent, "", active).gameObject;
        go.AddComponent<UILocalize>().key = key;
        return go;
    }

    /// <summary>
    /// The clip is only a named object with no sample data, so only the name tells the clips apart.
    /// </summary>
    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    /// <summary>
    /// Scene 0 also creates the objects that later scenes use: DataManager, the effect and music
    /// players and the fade. SoundMgr and FadeEffect call DontDestroyOnLoad in Awake, so they
    /// survive later loads, and no later builder creates them again.
    /// </summary>
    static void Intro()
    {
        Obj("intro").AddComponent<CiTrance>();
        GameObject cat = Obj("ci_logo");
        cat.AddComponent<UISprite>().spriteName = "ci_logo";
        cat.AddComponent<CiSound>();

        Obj("DataManager").AddComponent<DataManager>();
        GameObject eft = Obj("EftSound");
        eft.AddComponent<AudioSource>();
        EftSoundMgr eftSound = eft.AddComponent<EftSoundMgr>();
        eftSound._menuEft = Clip("menu");
        eftSound._resultEft = Clip("result");
        eftSound._cameraEft = Clip("camera");
        eftSound._catSound = Clip("cat");
        eftSound._buyEft = Clip("buy");
        // SoundMgr's BgmPlay fetches the AudioSource from its own object with GetComponent, so the
        // source is added to the same object as the player.
        GameObject bgm = Obj("Sound");
        bgm.AddComponent<AudioSource>();
        SoundMgr sound = bgm.AddComponent<SoundMgr>();
        sound._eventBgm = Clip("event_bgm");
        sound._endingBgm = Clip("ending_bgm");
        sound._badEndingBgm = Clip("bad_ending_bgm");
        GameObject fade = Obj("Fade");
        // The fade sprite starts inactive as a child of Fade, so it is kept with its parent across
        // loads. FadeEffect turns it on in FadeStart and off when the alpha reaches 0 or a scene
        // loads.
        fade.AddComponent<FadeEffect>()._fadeSpr = Sprite("fade", fade, false);

        // The intro animation's event.
        cat.SendMessage("CiSoundPlay");
    }

    /// <summary>
    /// The title scene has only a sprite and no script of its own.
    /// </summary>
    static void Title()
    {
        Sprite("title", null);
    }

    static void MainScene()
    {
        Obj("DBMgr").AddComponent<DBMgr>();

        GameObject play = Obj("GamePlay");
        GamePlayMgr gamePlay = play.AddComponent<GamePlayMgr>();
        // The twelve stat and info labels start empty. GamePlayMgr.Update fills the tip every
        // frame, the stats on statResetChk (which its Start raises), and the day on
        // statReset_Day_Chk or whenever data_Day changes.
        gamePlay._tipText = Label("tip", play);
        gamePlay._dayText = Label("day", play);
        gamePlay._lifeText = Label("life", play);
        gamePlay._hungryText = Label("hungry", play);
        gamePlay._tiredText = Label("tired", play);
        gamePlay._cleanText = Label("clean", play);
        gamePlay._powerText = Label("power", play);
        gamePlay._duckText = Label("duck", play);
        gamePlay._ajeText = Label("aje", play);
        gamePlay._charmText = Label("charm", play);
        gamePlay._intText = Label("int", play);
        gamePlay._gamsuText = Label("gamsu", play);
        // The popup starts hidden with its text already set. GamePlayMgr shows it on lifeChargeChk
        // and hides it again 1.5 s later through Invoke, which is thirty frames of Program.Step.
        gamePlay._lifeChargePopObj = Label("lifeChargePop", play, "Not enough life.", false).gameObject;
        // planner is the parent of the seven category popups, the plan scroll, the useLife label,
        // the go button and the four ads buttons, so planPopCloseChk and planBtnOnChk hide or show
        // them all at once.
        GameObject planner = Obj("planner", play);
        gamePlay._planPopObj = planner;
        gamePlay._zalvirexEvtBtn = Sprite("zalvirexEvtBtn", play).gameObject;
        // The contest popup and its four button sprites start hidden. GamePlayMgr activates the
        // popup every frame while GM.evt_30Chk is 1, and only then do the buttons count as shown
        // for Tap and Show.
        GameObject contestPop = Sprite("contestPop", play, false).gameObject;
        contestPop.AddComponent<ContestEvtPopMgr>();
        Sprite("powerBtn", contestPop);
        Sprite("duckBtn", contestPop);
        Sprite("intBtn", contestPop);
        Sprite("charmBtn", contestPop);
        gamePlay._contestPopObj = contestPop;

        GameObject act = Obj("ActionDetail");
        ActionDetailMgr detail = act.AddComponent<ActionDetailMgr>();
        detail._eatDtPop = Popup("eatPop", planner);
        detail._trainingDtPop = Popup("trainingPop", planner);
        detail._cultureDtPop = Popup("culturePop", planner);
        detail._restDtPop = Popup("restPop", planner);
        detail._playDtPop = Popup("playPop", planner);
        detail._studyDtPop = Popup("studyPop", planner);
        detail._cleanDtPop = Popup("cleanPop", planner);
        // The action grid sits inside the plan scroll view, with its cell width set to 100.
        detail._actionAcr = Obj("planScroll", planner).AddComponent<UIScrollView>();
        detail._actionGrid = Obj("planGrid", detail._actionAcr.gameObject).AddComponent<UIGrid>();
        detail._actionGrid.cellWidth = 100f;
        detail.lifeText = Label("useLife", planner);
        detail._goBtn = Sprite("goBtn", planner);
        detail._adsBtn1 = Sprite("adsBtn1", planner).gameObject;
        detail._adsBtn2 = Sprite("adsBtn2", planner).gameObject;
        detail._adsBtn3 = Sprite("adsBtn3", planner).gameObject;
        detail._adsBtn4 = Sprite("adsBtn4", planner).gameObject;

        // The action slot starts inactive under ActionDetail, and its name is a localized label
        // with no key yet.
        GameObject slot = Obj("action", act, false);
        ActObjMgr actObj = slot.AddComponent<ActObjMgr>();
        actObj.icon = Sprite("actionIcon", slot);
        actObj.nameObj = Localized("actionName", slot);
        detail._actionObj = slot;

        // _clock and _clockObj refer to the same hidden object, one as its sprite and one as its
        // GameObject.
        detail._clock = Sprite("clock", act, false);
        detail._clockObj = detail._clock.gameObject;
        detail._touchText = Label("quickTouch", act, "Quick!", false).gameObject;
        // succes starts active, and its label is wired separately as succesText, on the same
        // object.
        detail._succesTextObj = Localized("succes", act);
        detail.succesText = detail._succesTextObj.GetComponent<UILabel>();
        // noActPop starts hidden and gets the key Tip3 here. The other localized labels are left
        // with a null key.
        detail._noActPopObj = Localized("noActPop", act, "Tip3", false);
        // The result popup holds five stat rows. Each row has a hidden name object, a hidden _po_
        // object and a point label; the labels are active themselves but are shown only while
        // resultPop is active.
        GameObject result = Sprite("resultPop", act, false).gameObject;
        detail._ResultPop = result;
        detail._stat1Obj = Localized("stat1", result, null, false);
        detail._stat1_po_Obj = Localized("stat1_po", result, null, false);
        detail.stat1Text = Label("stat1Point", result);
        detail._stat2Obj = Localized("stat2", result, null, false);
        detail._stat2_po_Obj = Localized("stat2_po", result, null, false);
        detail.stat2Text = Label("stat2Point", result);
        detail._stat3Obj = Localized("stat3", result, null, false);
        detail._stat3_po_Obj = Localized("stat3_po", result, null, false);
        detail.stat3Text = Label("stat3Point", result);
        detail._stat4Obj = Localized("stat4", result, null, false);
        detail._stat4_po_Obj = Localized("stat4_po", result, null, false);
        detail.stat4Text = Label("stat4Point", result);
        detail._stat5Obj = Localized("stat5", result, null, false);
        detail._stat5_po_Obj = Localized("stat5_po", result, null, false);
        detail.stat5Text = Label("stat5Point", result);
        // The more-game button and popup both start hidden.
        detail._moregame = Sprite("moreGameBtn", act, false).gameObject;
        detail._moreGamePop = Sprite("moreGamePop", act, false).gameObject;

        GameObject cellObj = Obj("Cell");
        // The touch clip's event at its end.
        cellObj.AddComponent<Animator>().AddEvent("touch", 1f, "DefaultAni");
        // The Animator and CellMgr share one object, which is where the touch clip's event is
        // sent.
        CellMgr cell = cellObj.AddComponent<CellMgr>();
        cell.backBg = Sprite("cellBack", cellObj);
        cell.cell1 = Sprite("cell1", cellObj);
        cell.cell2 = Sprite("cell2", cellObj);
        // _cellObj is the shadow sprite's object, not Cell itself.
        cell._cellObj = Sprite("cellShadow", cellObj).gameObject;

        GameObject statObj = Obj("Stat");
        StatMgr stat = statObj.AddComponent<StatMgr>();
        // The seventeen marks start hidden, and StatMgr shows each one for about a second when its
        // flag is raised. Duck has an up mark only.
        stat._hungryUp = Sprite("hungryUp", statObj, false).gameObject;
        stat._hungryDown = Sprite("hungryDown", statObj, false).gameObject;
        stat._tiredUp = Sprite("tiredUp", statObj, false).gameObject;
        stat._tiredDown = Sprite("tiredDown", statObj, false).gameObject;
        stat._cleanUp = Sprite("cleanUp", statObj, false).gameObject;
        stat._cleanDown = Sprite("cleanDown", statObj, false).gameObject;
        stat._powerUp = Sprite("powerUp", statObj, false).gameObject;
        stat._powerDown = Sprite("powerDown", statObj, false).gameObject;
        stat._duckUp = Sprite("duckUp", statObj, false).gameObject;
        stat._ajeUp = Sprite("ajeUp", statObj, false).gameObject;
        stat._ajeDown = Sprite("ajeDown", statObj, false).gameObject;
        stat._charmUp = Sprite("charmUp", statObj, false).gameObject;
        stat._charmDown = Sprite("charmDown", statObj, false).gameObject;
        stat._intUp = Sprite("intUp", statObj, false).gameObject;
        stat._intDown = Sprite("intDown", statObj, false).gameObject;
        stat._gamsuUp = Sprite("gamsuUp", statObj, false).gameObject;
        stat._gamsuDown = Sprite("gamsuDown", statObj, false).gameObject;

        GameObject albumObj = Obj("Album");
        AlbumMgr album = albumObj.AddComponent<AlbumMgr>();
        GameObject albumPop = Sprite("albumPop", albumObj, false).gameObject;
        album._albumPopObj = albumPop;
        album._m_scrollView = Obj("albumScroll", albumPop).AddComponent<UIScrollView>();
        album._m_Grid = Obj("albumGrid", album._m_scrollView.gameObject).AddComponent<UIGrid>();
        // At four per line, the 36 endings of GM.item_DB would fill nine lines if all are listed.
        album._m_Grid.maxPerLine = 4;
        // The entry starts hidden and sits outside the album popup. ItemScript.SetInfo renames its
        // picture's sprite to the ending's ID, so the entry for ending 7 shows sprite "7".
        GameObject item = Obj("endingItem", albumObj, false);
        item.AddComponent<ItemScript>()._itemImg = Sprite("endingImg", item);
        album._endingItem = item;
        // The detail popup is a child of albumPop, so it shows only while the album popup does.
        // EndingDetail points at it as its own pop, and AlbumMgr points at it too.
        GameObject detailPop = Sprite("endingDetailPop", albumPop, false).gameObject;
        EndingDetail ending = detailPop.AddComponent<EndingDetail>();
        ending._endDetailPop = detailPop;
        ending._endImg = Sprite("endingDetailImg", detailPop);
        ending._nameTextObj_kr = Localized("endingName", detailPop);
        ending._nameTextObj_gl = Localized("endingName_gl", detailPop, null, false);
        // _nameText is the label of the kr name object, while the gl name object starts hidden.
        ending._nameText = ending._nameTextObj_kr.GetComponent<UILabel>();
        ending._amountText = Label("endingAmount", detailPop);
        ending._cameraBtn = Sprite("cameraBtn", detailPop).gameObject;
        ending._backBtn = Sprite("backBtn", detailPop).gameObject;
        album._endingDetailPop = detailPop;
    }

    /// <summary>
    /// Each category popup starts hidden with a TweenPosition from (0, -400, 0) lasting 0.3 s,
    /// which is six frames of Program.Step. Only from and duration are set here.
    /// </summary>
    static GameObject Popup(string name, GameObject parent)
    {
        GameObject pop = Sprite(name, parent, false).gameObject;
        TweenPosition tween = pop.AddComponent<TweenPosition>();
        tween.from = new Vector3(0f, -400f, 0f);
        tween.duration = 0.3f;
        return pop;
    }

    static void Contest()
    {
        GameObject evt = Obj("EventSet");
        EventSetMgr eventSet = evt.AddComponent<EventSetMgr>();
        eventSet._powerPop = ContestPop("powerContest", evt);
        eventSet._duckPop = ContestPop("duckContest", evt);
        eventSet._intPop = ContestPop("intContest", evt);
        eventSet._charmPop = ContestPop("charmContest", evt);
        // The tip and the time bar start hidden. The time bar's UISlider sits on an object with no
        // sprite, and Show prints its value only while it is active.
        eventSet._tipTextObj = Localized("contestTip", evt, null, false);
        eventSet._tipText = eventSet._tipTextObj.GetComponent<UILabel>();
        eventSet._chearupText = Label("cheerCount", evt);
        eventSet._timeBarObj = Obj("timeBar", evt, false);
        eventSet.timeBar = eventSet._timeBarObj.AddComponent<UISlider>();
        eventSet._cheerObj = Sprite("cheer", evt).gameObject;
        // cheerBtn is a plain sprite with no script of its own, and the cheer count label starts
        // empty.
        Sprite("cheerBtn", evt);

        // The result popup is built like the four contest popups, hidden and with an Animator. It
        // also carries EvtResultMgr, with two cell sprites and two localized labels whose UILabels
        // are wired separately.
        GameObject result = ContestPop("contestResult", evt);
        EvtResultMgr evtResult = result.AddComponent<EvtResultMgr>();
        evtResult._cell_1 = Sprite("resultCell1", result);
        evtResult._cell_2 = Sprite("resultCell2", result);
        evtResult._nameTextObj = Localized("contestName", result, null, false);
        evtResult._evtName = evtResult._nameTextObj.GetComponent<UILabel>();
        evtResult._resultTextObj = Localized("contestResultText", result, null, false);
        evtResult._resultText = evtResult._resultTextObj.GetComponent<UILabel>();
        eventSet._resultPop = result;
    }

    /// <summary>
    /// Unlike the Animator on Cell, these get no clip events.
    /// </summary>
    static GameObject ContestPop(string name, GameObject parent)
    {
        GameObject pop = Sprite(name, parent, false).gameObject;
        pop.AddComponent<Animator>();
        return pop;
    }

    static void Ending()
    {
        // Ending builds its own DBMgr as MainScene does, so each of those scenes has one.
        Obj("DBMgr").AddComponent<DBMgr>();

        GameObject end = Obj("Ending");
        EndingMgr ending = end.AddComponent<EndingMgr>();
        // The normal and bad endings each get a hidden popup with two sprites and hidden ko and gl
        // text objects. The four buttons are siblings of the popups, not children, so each must be
        // shown on its own.
        ending._normalEndPop = Obj("normalEndPop", end, false);
        ending.endSpr_1 = Sprite("endSpr1", ending._normalEndPop);
        ending.endSpr_2 = Sprite("endSpr2", ending._normalEndPop);
        ending._endText_koObj = Localized("endText_ko", ending._normalEndPop, null, false);
        ending._endText_glObj = Localized("endText_gl", ending._normalEndPop, null, false);
        ending._badEndPop = Obj("badEndPop", end, false);
        ending.endbadSpr_1 = Sprite("badEndSpr1", ending._badEndPop);
        ending.endbadSpr_2 = Sprite("badEndSpr2", ending._badEndPop);
        ending._badendText_koObj = Localized("badEndText_ko", ending._badEndPop, null, false);
        ending._badendText_glObj = Localized("badEndText_gl", ending._badEndPop, null, false);
        ending._restartBtn = Sprite("restartBtn", end, false).gameObject;
        ending._quitBtn = Sprite("quitBtn", end, false).gameObject;
        ending._badrestartBtn = Sprite("badRestartBtn", end, false).gameObject;
        ending._badquitBtn = Sprite("badQuitBtn", end, false).gameObject;
    }
}
