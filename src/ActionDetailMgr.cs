/*
 * Runs a plan of seven activities and shows what each one does to the player's stats. The player
 * opens one of seven category popups and presses a cost button from 1 to 4; each press adds an
 * item to GamePlayMgr.ActionNum with a two-digit code, category in the tens and cost in the ones.
 * With seven items queued and enough life, a countdown clock runs the items one at a time, and a
 * random roll every few seconds changes the stats in GM. When the clock empties, a result popup
 * lists the totals, and closing it destroys that item and starts the next. Most coordination with
 * other managers goes through static flags that one side sets and the other polls in Update.
 */
using UnityEngine;

public class ActionDetailMgr : MonoBehaviour {
	//조정용 함수
	public GameObject _eatDtPop;
	/// <summary>
	/// These seven popups, with _eatDtPop above, form one exclusive set. Every open method shows
	/// one and hides the other six. Their order matches the menuChk values 1 to 7, which
	/// ActionBtn1..4 later use as the tens digit of an action code.
	/// </summary>
	public GameObject _trainingDtPop;
	public GameObject _cultureDtPop;
	public GameObject _restDtPop;
	public GameObject _playDtPop;
	public GameObject _studyDtPop;
	public GameObject _cleanDtPop;
	/// <summary>
	/// Result popup, shown when an item's clock empties or an ad reward arrives. It is always
	/// hidden again by ResultPopClose, which both paths schedule two seconds later.
	/// </summary>
	public GameObject _ResultPop;
	/// <summary>
	/// Five stat-name rows, used in slot order 1 to 5. Each gets a UILocalize key from the result
	/// tables in Update, and its UILabel text is then filled from Localization.Get with that key.
	/// </summary>
	public GameObject _stat1Obj;
	public GameObject _stat2Obj;
	public GameObject _stat3Obj;
	public GameObject _stat4Obj;
	public GameObject _stat5Obj;  
	/// <summary>
	/// Partner rows to the five stat names that show the direction key (R_Up or R_Down) for the
	/// same slot. Slot n here must always be switched on and off together with _statnObj.
	/// </summary>
	public GameObject _stat1_po_Obj;
	public GameObject _stat2_po_Obj;
	public GameObject _stat3_po_Obj;
	public GameObject _stat4_po_Obj;
	public GameObject _stat5_po_Obj;  
	/// <summary>
	/// The scroll view and grid that hold the queued action items. ActionBtn1..4 add each new item
	/// as a child of _actionGrid, then reposition the grid and reset the scroll view so the new
	/// item is laid out and visible.
	/// </summary>
	public UIScrollView _actionAcr;
	public UIGrid _actionGrid;
	public GameObject _actionObj;  
	/// <summary>
	/// Number labels beside the five stat rows. They show the evtPoint_ totals as plain integers,
	/// so negative totals keep their minus sign, for example "-8".
	/// </summary>
	public UILabel stat1Text;
	public UILabel stat2Text;
	public UILabel stat3Text;
	public UILabel stat4Text;
	public UILabel stat5Text;
	public UILabel succesText;
	/// <summary>
	/// Shows the life the queued plan will cost, refreshed every frame from useLife.
	/// </summary>
	public UILabel lifeText;
	public GameObject _clockObj;
	/// <summary>
	/// The countdown dial. Its fillAmount drops from 1 to 0 while an item runs, and reaching 0 is
	/// what ends the item.
	/// </summary>
	public UISprite _clock;
	public GameObject _touchText;
	/// <summary>
	/// Holds the UILocalize whose key each roll sets to Result1, Result2 or Result3, matching the
	/// outcome band drawn.
	/// </summary>
	public GameObject _succesTextObj;
	public GameObject _noActPopObj;
	/// <summary>
	/// Set by other managers to ask for all detail popups to close. Update clears it before calling
	/// DetailPopClose, so one request closes them once.
	/// </summary>
	public static bool detailPopCloseChk;
	/// <summary>
	/// The four reward-ad buttons line up with AdsNum 1 to 4. They are shown when a plan starts and
	/// hidden once a reward is granted or the ad popup closes.
	/// </summary>
	public GameObject _adsBtn1;
	public GameObject _adsBtn2;
	public GameObject _adsBtn3;
	public GameObject _adsBtn4;
	/// <summary>
	/// Colour of the start button. Update turns it green when exactly seven items are queued and
	/// red otherwise.
	/// </summary>
	public UISprite _goBtn;
	/// <summary>
	/// Button that opens _moreGamePop. It is shown after an ad reward and hidden again when a plan
	/// starts.
	/// </summary>
	public GameObject _moregame;
	public GameObject _moreGamePop;

	//내부용 함수
	//활동이 일어나는동안 구분할 불리언값
	bool clockStartChk;

	//단일활동 체크
	int evtCountChk;

	//활동 결과 포인트
	int evtPoint_hungry;
	/// <summary>
	/// Running totals for the item now in progress, one per stat, with evtPoint_hungry above. Each
	/// roll adds its change here, the result popup prints these sums, and ResultPopClose sets them
	/// back to zero.
	/// </summary>
	int evtPoint_tired;
	int evtPoint_clean;
	int evtPoint_power;
	int evtPoint_duck;
	int evtPoint_aje;
	int evtPoint_charm;
	int evtPoint_int;
	int evtPoint_gamsu;

	//반반 결과 포인트
	int onePoint_hungry;
	/// <summary>
	/// Change made by the current roll alone, one per stat, with onePoint_hungry above. It is added
	/// to the matching GM.data_ stat and then zeroed by DailyPointReset, so each roll applies once
	/// and does not leak into the next roll's stats.
	/// </summary>
	int onePoint_tired;
	int onePoint_clean;
	int onePoint_power;
	int onePoint_duck;
	int onePoint_aje;
	int onePoint_charm;
	int onePoint_int;
	int onePoint_gamsu;

	//체크용
	int actionNumChk;

	//시계 넘어가는 속도  
	float actionClockTimer;
	/// <summary>
	/// Speed factor for actionTimer: 1 normally, 3 during a quick burst, so rolls come about every
	/// 3 s or about every 1 s.
	/// </summary>
	float actionQuickTime;
	/// <summary>
	/// Counts scaled seconds toward the next roll. Update rolls once it passes 3 and then sets it
	/// back to zero.
	/// </summary>
	float actionTimer;

	//활동중일때 true
	bool actioningChk;

	//시간, 체력 소비
	public static int useLife;

	//신속처리
	bool quickActionChk;
	/// <summary>
	/// Seconds since the last quick-burst tap. Update ends the burst once this passes 3.
	/// </summary>
	float quickTimer;

	//공짜동영상 결과값
	public static bool tvViewSuccesChk;

	//작은창 도중에 백 버튼누를때 알려주기
	public static bool backBtnDePopCloseChk;

	//끝난후 셀 한번만 실행
	bool cellSetChk;

	//나중에 공짜보상용
	public static int AdsNum;


	// Use this for initialization
	void Start () {
		//초기화 작업
		AdsNum=0;
		// Reset all run state when the scene starts, so nothing from an earlier plan is carried
		// over: the cost counter, the action and clock flags, the per-item and per-roll points,
		// and the result labels.
		useLife=0;

		actioningChk=false;
		clockStartChk=false;
		detailPopCloseChk=false;

		//결과 포인트 초기화
		evtCountChk=0;

		evtPoint_hungry=0;
		evtPoint_tired=0;
		evtPoint_clean=0;
		evtPoint_power=0;
		evtPoint_duck=0;
		evtPoint_aje=0;
		evtPoint_charm=0;
		evtPoint_int=0;
		evtPoint_gamsu=0;

		onePoint_hungry=0;
		onePoint_tired=0;
		onePoint_clean=0;
		onePoint_power=0;
		onePoint_duck=0;
		onePoint_aje=0;
		onePoint_charm=0;
		onePoint_int=0;
		onePoint_gamsu=0;

		//텍스트 상태 초기화
		stat1Text.text=string.Empty;
		stat2Text.text=string.Empty;
		stat3Text.text=string.Empty;
		stat4Text.text=string.Empty;
		stat5Text.text=string.Empty;
		succesText.text=string.Empty;
		// With a fill speed of 0.033 per second, a full dial takes about 1 / 0.033 ≈ 30.3 s. At a
		// rate of 1, actionTimer passes 3 about ten times in that span, but the evtCountChk guard
		// allows only four rolls per item.
		quickTimer=0;
		actionClockTimer=0.033f;
		actionQuickTime=1f;
		tvViewSuccesChk=false;
		backBtnDePopCloseChk=false;
		cellSetChk=false;

		//광고 버튼 체크
		_adsBtn1.SetActive(true);
		// Ad buttons start visible. They are hidden by an ad reward or by ResultPopClose's ad
		// branch, and PlanGoBtn shows them again.
		_adsBtn2.SetActive(true);
		_adsBtn3.SetActive(true);
		_adsBtn4.SetActive(true);
	}

	// Update is called once per frame
	void Update () {
		// The plan can only start with exactly seven items, so green (0,203,68) marks a ready plan
		// and the reddish (240,55,97) means more items are needed.
		if(GamePlayMgr.ActionNum.Count==7){
			_goBtn.color=new Color32(0,203,068,255);

		}
		else{
			_goBtn.color=new Color32(240,055,097,255);
		}


		//라이프 체크
		lifeText.text="- "+useLife.ToString();

		//팝업창 닫기
		if(detailPopCloseChk){
			// The static request flags are cleared before they are acted on, so each request set
			// elsewhere is handled in exactly one frame.
			detailPopCloseChk=false;
			DetailPopClose();
		}

		//백버튼 사용시 팝업창 닫기
		if(backBtnDePopCloseChk){
			backBtnDePopCloseChk=false;
			BackBtnDePopClose();
		}

		//셀에 데이터 넣어주기
		if(cellSetChk){
			// Runs one frame after an item starts. It copies the code of item ActionNum[dayChk]
			// into actionNumChk, which picks the roll and the result table, and into
			// CellMgr.cellStatChk. It comes before the clock block, so the code is already current
			// when that block first runs in the same frame.
			cellSetChk=false;
			CellMgr.cellStatChk=GamePlayMgr.ActionNum[GamePlayMgr.dayChk].GetComponent<ActObjMgr>().actiomNum;
			actionNumChk=GamePlayMgr.ActionNum[GamePlayMgr.dayChk].GetComponent<ActObjMgr>().actiomNum;
		}

		//실행여부
		if(clockStartChk){
			//시계 돌리기
			_clock.GetComponent<UISprite>().fillAmount-=Time.deltaTime*actionClockTimer;

			// actionTimer grows with scaled time while the dial shrinks. The equality test below
			// works because the sprite keeps fillAmount from going below zero, so the dial settles
			// at exactly 0 when it empties.
			actionTimer+=Time.deltaTime*actionQuickTime;


			//0이 된후
			if(_clock.GetComponent<UISprite>().fillAmount==0){


				//사운드 끄기 
				EftSoundMgr.resultSound=true;

				//끝난후 결과 보여주기
				clockStartChk=false;
				// Clearing clockStartChk and actioningChk stops the clock and lets the popups open
				// again. The popup then closes itself through ResultPopClose two seconds later,
				// and that call moves on to the next item.
				_clockObj.SetActive(false);
				actioningChk=false;
				//팝업창
				_ResultPop.SetActive(true);
				Invoke("ResultPopClose",2f);
				//끝난후 결과 PART

				//나태에 따라서 결과값 내보내기
				switch(actionNumChk){
				// The result table is keyed by the full item code. The row count, stat names and
				// direction keys follow the code's category (tens digit) and always match the
				// evtPoint_ totals printed beside them. For example, after four Result2 rolls of
				// code 11, the rows read Satiety 8, Power 4, Sensibility -8.
				case 11:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Power";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";

					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_power.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();

					break;
				// Category 2 shows five rows. Its Satiety and Will rows carry the down key because
				// its rolls lower hungry and tired, while Humor and Power go up.
				case 21:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Humor";
					_stat4Obj.GetComponent<UILocalize>().key="Power";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";

					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_aje.ToString();
					stat4Text.text=evtPoint_power.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 31:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";

					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_gamsu.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 41:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);


					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Humor";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat4Obj.GetComponent<UILocalize>().key="Clean";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";

					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_aje.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();
					stat4Text.text=evtPoint_clean.ToString();
					break;
				case 51:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Mania";
					_stat5Obj.GetComponent<UILocalize>().key="Humor";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";

					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_duck.ToString();
					stat5Text.text=evtPoint_aje.ToString();
					break;
				case 61:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);


					_stat1Obj.GetComponent<UILocalize>().key="Clean";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Mania";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";

					stat1Text.text=evtPoint_clean.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_duck.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 71:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Clean";
					_stat3Obj.GetComponent<UILocalize>().key="Power";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_clean.ToString();
					stat3Text.text=evtPoint_power.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_gamsu.ToString();
					break;

				// Codes 12, 13 and others sharing a category reuse the same layout as their cost-1
				// code. Only the size of the printed totals changes with the cost, since those
				// come from the Btn_Event_2..4 tables.
				case 12:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Power";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_power.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();

					break;
				case 22:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Humor";
					_stat4Obj.GetComponent<UILocalize>().key="Power";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_aje.ToString();
					stat4Text.text=evtPoint_power.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 32:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_gamsu.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 42:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Humor";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat4Obj.GetComponent<UILocalize>().key="Clean";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_aje.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();
					stat4Text.text=evtPoint_clean.ToString();
					break;
				case 52:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Mania";
					_stat5Obj.GetComponent<UILocalize>().key="Humor";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_duck.ToString();
					stat5Text.text=evtPoint_aje.ToString();
					break;
				case 62:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Clean";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Mania";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_clean.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_duck.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 72:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Clean";
					_stat3Obj.GetComponent<UILocalize>().key="Power";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_clean.ToString();
					stat3Text.text=evtPoint_power.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_gamsu.ToString();
					break;



				case 13:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Power";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";

					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_power.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();

					break;
				case 23:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					

					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Humor";
					_stat4Obj.GetComponent<UILocalize>().key="Power";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_aje.ToString();
					stat4Text.text=evtPoint_power.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 33:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_gamsu.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 43:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Humor";
					_stat3Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat4Obj.GetComponent<UILocalize>().key="Clean";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_aje.ToString();
					stat3Text.text=evtPoint_gamsu.ToString();
					stat4Text.text=evtPoint_clean.ToString();
					break;
				case 53:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Mania";
					_stat5Obj.GetComponent<UILocalize>().key="Humor";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_duck.ToString();
					stat5Text.text=evtPoint_aje.ToString();
					break;
				case 63:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Clean";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Mania";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_clean.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_duck.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				case 73:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Clean";
					_stat3Obj.GetComponent<UILocalize>().key="Power";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_clean.ToString();
					stat3Text.text=evtPoint_power.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_gamsu.ToString();
					break;

				// Code 14 shows only two rows, because its rolls in Btn_Event_4 change only hungry
				// and power.
				case 14:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Power";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_power.ToString();
					
					break;
				case 24:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Humor";
					_stat4Obj.GetComponent<UILocalize>().key="Power";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_aje.ToString();
					stat4Text.text=evtPoint_power.ToString();
					break;
				case 34:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat5Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_gamsu.ToString();
					stat5Text.text=evtPoint_int.ToString();
					break;
				// Code 44 shows three rows, with no Humor row, because its rolls in Btn_Event_4
				// leave aje unchanged.
				case 44:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_gamsu.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					break;
				case 54:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Satiety";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Clean";
					_stat4Obj.GetComponent<UILocalize>().key="Mania";
					_stat5Obj.GetComponent<UILocalize>().key="Humor";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_hungry.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_clean.ToString();
					stat4Text.text=evtPoint_duck.ToString();
					stat5Text.text=evtPoint_aje.ToString();
					break;
				// Code 64 shows four rows, with no Charm row, because its Btn_Event_4 rolls change
				// only clean, tired, duck and int.
				case 64:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					
					
					_stat1Obj.GetComponent<UILocalize>().key="Clean";
					_stat2Obj.GetComponent<UILocalize>().key="Will";
					_stat3Obj.GetComponent<UILocalize>().key="Mania";
					_stat4Obj.GetComponent<UILocalize>().key="Intellect";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					
					stat1Text.text=evtPoint_clean.ToString();
					stat2Text.text=evtPoint_tired.ToString();
					stat3Text.text=evtPoint_duck.ToString();
					stat4Text.text=evtPoint_int.ToString();
					break;
				case 74:
					_stat1Obj.SetActive(true);
					_stat1_po_Obj.SetActive(true);
					_stat2Obj.SetActive(true);
					_stat2_po_Obj.SetActive(true);
					_stat3Obj.SetActive(true);
					_stat3_po_Obj.SetActive(true);
					_stat4Obj.SetActive(true);
					_stat4_po_Obj.SetActive(true);
					_stat5Obj.SetActive(true);
					_stat5_po_Obj.SetActive(true);
					
					_stat1Obj.GetComponent<UILocalize>().key="Will";
					_stat2Obj.GetComponent<UILocalize>().key="Clean";
					_stat3Obj.GetComponent<UILocalize>().key="Power";
					_stat4Obj.GetComponent<UILocalize>().key="Charm";
					_stat5Obj.GetComponent<UILocalize>().key="Sensibility";
					_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat3_po_Obj.GetComponent<UILocalize>().key="R_Down";
					_stat4_po_Obj.GetComponent<UILocalize>().key="R_Up";
					_stat5_po_Obj.GetComponent<UILocalize>().key="R_Down";
					
					stat1Text.text=evtPoint_tired.ToString();
					stat2Text.text=evtPoint_clean.ToString();
					stat3Text.text=evtPoint_power.ToString();
					stat4Text.text=evtPoint_charm.ToString();
					stat5Text.text=evtPoint_gamsu.ToString();
					break;
				}

				//활동 체크 초기화
				evtCountChk=0;
				// Resetting evtCountChk here gives the next item four fresh rolls. The two
				// GamePlayMgr flags ask that manager to refresh its stat and day displays.
				GamePlayMgr.statResetChk=true;
				GamePlayMgr.statReset_Day_Chk=true;

				//체크용 0으로 초기화
				CellMgr.cellStatChk=0;
				CellMgr.aniDefaultChk=true;

				// Setting menuChk to 16 blocks all seven popup-open methods, since none of them
				// accepts 16. ResultPopClose then sets it back to None.
				GM.menuChk=16;

				//텍스트 다국어처리 하면서 초기화시 텍스트 지우기
				_stat1Obj.GetComponent<UILabel>().text=Localization.Get(_stat1Obj.GetComponent<UILocalize>().key);
				// Each label's text is written straight from its newly set key, so the popup shows
				// the text for this result and not what the row held before.
				_stat2Obj.GetComponent<UILabel>().text=Localization.Get(_stat2Obj.GetComponent<UILocalize>().key);
				_stat3Obj.GetComponent<UILabel>().text=Localization.Get(_stat3Obj.GetComponent<UILocalize>().key);
				_stat4Obj.GetComponent<UILabel>().text=Localization.Get(_stat4Obj.GetComponent<UILocalize>().key);
				_stat5Obj.GetComponent<UILabel>().text=Localization.Get(_stat5Obj.GetComponent<UILocalize>().key);
				_stat1_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat1_po_Obj.GetComponent<UILocalize>().key);
				_stat2_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat2_po_Obj.GetComponent<UILocalize>().key);
				_stat3_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat3_po_Obj.GetComponent<UILocalize>().key);
				_stat4_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat4_po_Obj.GetComponent<UILocalize>().key);
				_stat5_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat5_po_Obj.GetComponent<UILocalize>().key);
			}
			//그렇지 않을경우 결과값 뱉어내기
			else if(actionTimer>3){
				//시간 초기화

				actionTimer=0;

				// The ones digit of the item code picks the roll method: 1 goes to Btn_Event_1, 2
				// to Btn_Event_2, and so on. Any code outside these lists, such as 0, only resets
				// the timer and rolls nothing.
				if(actionNumChk==11||actionNumChk==21||actionNumChk==31||actionNumChk==41||actionNumChk==51||actionNumChk==61||actionNumChk==71){
					Btn_Event_1();
				}else if(actionNumChk==12||actionNumChk==22||actionNumChk==32||actionNumChk==42||actionNumChk==52||actionNumChk==62||actionNumChk==72){
					Btn_Event_2();
				}else if(actionNumChk==13||actionNumChk==23||actionNumChk==33||actionNumChk==43||actionNumChk==53||actionNumChk==63||actionNumChk==73){
					Btn_Event_3();
				}else if(actionNumChk==14||actionNumChk==24||actionNumChk==34||actionNumChk==44||actionNumChk==54||actionNumChk==64||actionNumChk==74){
					Btn_Event_4();
				}

			}
		}

		//신속하게 터치이벤트 발생시
		if(quickActionChk){
			quickTimer+=Time.deltaTime;
			// The quick window lasts 3 seconds from the latest tap, because QuickActionTouch
			// zeroes quickTimer on every tap. Afterwards both rates return to their Start values.
			if(quickTimer>3){
				// Along with the rate reset, the tap hint is hidden and CellMgr is told to return
				// to its default animation.
				quickActionChk=false;
				quickTimer=0f;
				actionClockTimer=0.033f;
				actionQuickTime=1f;
				TouchTextClose();
				CellMgr.aniDefaultChk=true;
			}
		}

		//동영상 보상받아서 오는것
		if(tvViewSuccesChk){
			// Reward path, entered when an ad finishes. The flag is set outside this class after
			// Ads1Btn..Ads4Btn start an ad. Hiding all four ad buttons allows only one reward
			// until PlanGoBtn shows them again.
			tvViewSuccesChk=false;
			//광고 버튼 
			_adsBtn1.SetActive(false);
			_adsBtn2.SetActive(false);
			_adsBtn3.SetActive(false);
			_adsBtn4.SetActive(false);

			_moregame.SetActive(true);

			// Each AdsNum adds 20 to two totals and then adds the whole totals into GM. The gain
			// is exactly 20 only when ResultPopClose has already zeroed the evtPoint_ values,
			// which it does after every result.
			if(AdsNum==1){
				evtPoint_duck+=20;
				evtPoint_aje+=20;

				_ResultPop.SetActive(true);
				
				_stat1Obj.SetActive(true);
				_stat1_po_Obj.SetActive(true);
				_stat2Obj.SetActive(true);
				_stat2_po_Obj.SetActive(true);
				
				_stat1Obj.GetComponent<UILocalize>().key="Mania";
				_stat2Obj.GetComponent<UILocalize>().key="Humor";
				_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
				_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
				
				stat1Text.text=evtPoint_duck.ToString();
				stat2Text.text=evtPoint_aje.ToString();
				GM.data_Duck+=evtPoint_duck;
				GM.data_Aje+=evtPoint_aje;
				GamePlayMgr.statResetChk=true;

			}
			else if(AdsNum==2){
				evtPoint_power+=20;
				evtPoint_gamsu+=20;

				
				_ResultPop.SetActive(true);
				
				_stat1Obj.SetActive(true);
				_stat1_po_Obj.SetActive(true);
				_stat2Obj.SetActive(true);
				_stat2_po_Obj.SetActive(true);
				
				_stat1Obj.GetComponent<UILocalize>().key="Power";
				_stat2Obj.GetComponent<UILocalize>().key="Sensibility";
				_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
				_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
				
				stat1Text.text=evtPoint_power.ToString();
				stat2Text.text=evtPoint_gamsu.ToString();
				GM.data_Gamsu+=evtPoint_gamsu;
				GM.data_Power+=evtPoint_power;
				GamePlayMgr.statResetChk=true;
			}
			else if(AdsNum==3){
				evtPoint_charm+=20;
				evtPoint_gamsu+=20;

				
				_ResultPop.SetActive(true);
				
				_stat1Obj.SetActive(true);
				_stat1_po_Obj.SetActive(true);
				_stat2Obj.SetActive(true);
				_stat2_po_Obj.SetActive(true);
				
				_stat1Obj.GetComponent<UILocalize>().key="Charm";
				_stat2Obj.GetComponent<UILocalize>().key="Sensibility";
				_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
				_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
				
				stat1Text.text=evtPoint_charm.ToString();
				stat2Text.text=evtPoint_gamsu.ToString();
				GM.data_Gamsu+=evtPoint_gamsu;
				GM.data_Charm+=evtPoint_charm;
				GamePlayMgr.statResetChk=true;
			}
			else if(AdsNum==4){

				evtPoint_aje+=20;
				evtPoint_int+=20;

				
				_ResultPop.SetActive(true);
				
				_stat1Obj.SetActive(true);
				_stat1_po_Obj.SetActive(true);
				_stat2Obj.SetActive(true);
				_stat2_po_Obj.SetActive(true);
				
				_stat1Obj.GetComponent<UILocalize>().key="Humor";
				_stat2Obj.GetComponent<UILocalize>().key="Intellect";
				_stat1_po_Obj.GetComponent<UILocalize>().key="R_Up";
				_stat2_po_Obj.GetComponent<UILocalize>().key="R_Up";
				
				stat1Text.text=evtPoint_aje.ToString();
				stat2Text.text=evtPoint_int.ToString();
				GM.data_Int+=evtPoint_int;
				GM.data_Aje+=evtPoint_aje;
				
				GamePlayMgr.statResetChk=true;
			}
			//텍스트 다국어처리 하면서 초기화시 텍스트 지우기
			_stat1Obj.GetComponent<UILabel>().text=Localization.Get(_stat1Obj.GetComponent<UILocalize>().key);
			// These four lines localise the two rows this reward uses. ResultPopClose then runs
			// its ad branch and leaves AdsNum at 0 rather than moving the day back.
			_stat2Obj.GetComponent<UILabel>().text=Localization.Get(_stat2Obj.GetComponent<UILocalize>().key);
			_stat1_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat1_po_Obj.GetComponent<UILocalize>().key);
			_stat2_po_Obj.GetComponent<UILabel>().text=Localization.Get(_stat2_po_Obj.GetComponent<UILocalize>().key);
			Invoke("ResultPopClose",2f);


		}
	}
	//신속하게 이벤트 추가
	public void QuickActionTouch(){
		// Starts or extends a quick burst, only while an item is running. The dial speed goes from
		// 0.033 to 0.3 per second, about nine times faster: a half-empty dial then takes about 1.7
		// s instead of about 15 s. Rolls come every 1 s. Each tap sets quickTimer back to zero, so
		// the burst lasts 3 s from the last tap.
		if(actioningChk){
			actionClockTimer=0.3f;
			actionQuickTime=3f;
			quickActionChk=true;
			quickTimer=0;
			_touchText.SetActive(true);
			// Asks CellMgr to play its burn animation during the burst. Update later sets
			// aniDefaultChk to switch it back.
			CellMgr.aniBurnChk=true;
		}
	}

	/// <summary>
	/// /////////기본 활동 목록 PART/////////
	/// </summary>
	public void EatPopOpen(){
		// Opens or closes the category-1 popup, and only when no item is running. It opens from no
		// menu, from any other category 2 to 8, or from 100, the value BackBtnDePopClose leaves.
		// Pressing it again while menuChk is already 1 closes every popup.
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==3||GM.menuChk==4||GM.menuChk==5||GM.menuChk==6||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				// Resetting the tween before playing it makes the popup slide in from its start
				// position every time, not only the first time.
				_eatDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_eatDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(true);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				// menuChk now records category 1. ActionBtn1..4 read it to choose the tens digit
				// of the next action code.
				GM.menuChk=1;
				GamePlayMgr.tipStr="Tip4";
			}
			else if(GM.menuChk==1){
				// Toggle-off branch. It shows the Tip1 key for two seconds and then TipTextOff
				// clears it.
				Debug.Log("sa2");
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Same toggle as EatPopOpen for category 2. Its accepted list swaps 2 for 1, so only a second
	/// press while menuChk is 2 closes it.
	/// </summary>
	public void TrainingPopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==1||GM.menuChk==3||GM.menuChk==4||GM.menuChk==5||GM.menuChk==6||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_trainingDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_trainingDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(true);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=2;
				GamePlayMgr.tipStr="Tip5";
			}
			else if(GM.menuChk==2){
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Category 3 version of the popup toggle. It opens from None, 1, 2, 4 to 8 or 100, and a
	/// repeat press closes all popups.
	/// </summary>
	public void CulturePopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==1||GM.menuChk==4||GM.menuChk==5||GM.menuChk==6||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_cultureDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_cultureDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(true);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=3;
				GamePlayMgr.tipStr="Tip6";
			}
			else if(GM.menuChk==3){
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Category 4 version of the popup toggle. The close branch sets the Tip1 key before hiding the
	/// popups, which has the same result as the other toggles.
	/// </summary>
	public void RestPopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==3||GM.menuChk==1||GM.menuChk==5||GM.menuChk==6||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_restDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_restDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(true);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=4;
				GamePlayMgr.tipStr="Tip7";
			}
			else if(GM.menuChk==4){
				EftSoundMgr.menuSound=true;
				GamePlayMgr.tipStr="Tip1";
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Category 5 version of the popup toggle, recording menuChk 5 for the ActionBtn codes 51 to
	/// 54.
	/// </summary>
	public void PlayPopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==3||GM.menuChk==4||GM.menuChk==1||GM.menuChk==6||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_playDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_playDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(true);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=5;
				GamePlayMgr.tipStr="Tip8";
			}
			else if(GM.menuChk==5){
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Category 6 version of the popup toggle, recording menuChk 6 for the codes 61 to 64.
	/// </summary>
	public void StudyPopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==3||GM.menuChk==4||GM.menuChk==5||GM.menuChk==1||GM.menuChk==7||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_studyDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_studyDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(true);
				_cleanDtPop.SetActive(false);
				GM.menuChk=6;
				GamePlayMgr.tipStr="Tip9";
			}
			else if(GM.menuChk==6){
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	/// <summary>
	/// Category 7 version of the popup toggle, recording menuChk 7 for the codes 71 to 74.
	/// </summary>
	public void CleanPopOpen(){
		if(!actioningChk){
			if(GM.menuChk==GM.MenuChk.None||GM.menuChk==2||GM.menuChk==3||GM.menuChk==4||GM.menuChk==5||GM.menuChk==6||GM.menuChk==1||GM.menuChk==8||GM.menuChk==100){
				EftSoundMgr.menuSound=true;
				_cleanDtPop.GetComponent<TweenPosition>().ResetToBeginning();
				_cleanDtPop.GetComponent<TweenPosition>().PlayForward();
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(true);
				GM.menuChk=7;
				GamePlayMgr.tipStr="Tip10";
			}
			else if(GM.menuChk==7){
				EftSoundMgr.menuSound=true;
				_eatDtPop.SetActive(false);
				_trainingDtPop.SetActive(false);
				_cultureDtPop.SetActive(false);
				_restDtPop.SetActive(false);
				_playDtPop.SetActive(false);
				_studyDtPop.SetActive(false);
				_cleanDtPop.SetActive(false);
				GM.menuChk=GM.MenuChk.None;
				GamePlayMgr.tipStr="Tip1";
				Invoke("TipTextOff",2f);
			}
		}
	}
	//팝업창 닫기
	void DetailPopClose(){
		// Hides all seven popups and clears the tip but leaves menuChk alone. It is reached
		// through detailPopCloseChk, which is raised when an item starts and by the ad buttons.
		_eatDtPop.SetActive(false);
		_trainingDtPop.SetActive(false);
		_cultureDtPop.SetActive(false);
		_restDtPop.SetActive(false);
		_playDtPop.SetActive(false);
		_studyDtPop.SetActive(false);
		_cleanDtPop.SetActive(false);
		GamePlayMgr.tipStr=string.Empty;
	}
	//백버튼에 따른 작은 팝업창 닫기
	void BackBtnDePopClose(){
		// Unlike DetailPopClose, this also sets menuChk to 100. Every open method accepts 100, so
		// any category can be opened next.
		_eatDtPop.SetActive(false);
		_trainingDtPop.SetActive(false);
		_cultureDtPop.SetActive(false);
		_restDtPop.SetActive(false);
		_playDtPop.SetActive(false);
		_studyDtPop.SetActive(false);
		_cleanDtPop.SetActive(false);
		GM.menuChk=100;
		GamePlayMgr.tipStr=string.Empty;
	}

	/// <summary>
	/// /////////////////체력에 따른 계획 추가 PART//////////
	/// </summary>
	//체력 1일경우
	public void ActionBtn1(){
		// Adds a cost-1 item. The life check looks only at this one press, so several presses can
		// queue more cost than data_Life holds; PlanGoBtn compares the summed useLife before it
		// spends any. When life is short, the item is not added and a life-recharge request is
		// raised instead.
		if(GM.data_Life>=1){
			if(GamePlayMgr.ActionNum.Count<7){
				// The new item is a child instance of the _actionObj template inside the grid. It
				// is switched on because the template may be inactive.
				GameObject _newAction=NGUITools.AddChild(_actionGrid.gameObject,_actionObj);
				_newAction.SetActive(true);
				_actionGrid.Reposition();
				_actionAcr.ResetPosition();
				GamePlayMgr.ActionNum.Add(_newAction);
				// useLife collects the cost of every queued item. For example, buttons 1, 2 and 4
				// give 7, and lifeText shows "- 7".
				useLife++;
				GamePlayMgr.tipStr="Tip2";
				Invoke("TipTextOff",2f);
				GamePlayMgr.zalvirexEvtBtnCloseChk=true;
				// Only menu values 1 to 7 get a code here: category times ten plus cost, so menu 3
				// gives 31. With any other menuChk, the item keeps whatever code its ActObjMgr
				// already held.
				switch(GM.menuChk){
				case 1:
					_newAction.GetComponent<ActObjMgr>().actiomNum=11;
					break;
				case 2:
					_newAction.GetComponent<ActObjMgr>().actiomNum=21;
					break;
				case 3:
					_newAction.GetComponent<ActObjMgr>().actiomNum=31;
					break;
				case 4:
					_newAction.GetComponent<ActObjMgr>().actiomNum=41;
					break;
				case 5:
					_newAction.GetComponent<ActObjMgr>().actiomNum=51;
					break;
				case 6:
					_newAction.GetComponent<ActObjMgr>().actiomNum=61;
					break;
				case 7:
					_newAction.GetComponent<ActObjMgr>().actiomNum=71;
					break;
				}
			}
			// This runs even when the list is already full, so a press with seven items queued
			// only asks for a stat refresh.
			GamePlayMgr.statResetChk=true;
		}
		else{
			GamePlayMgr.lifeChargeChk=true;
		}
	}
	/// <summary>
	/// Cost-2 version of ActionBtn1. It needs data_Life of at least 2, adds 2 to useLife, and
	/// writes codes ending in 2.
	/// </summary>
	public void ActionBtn2(){
		if(GM.data_Life>=2){
			if(GamePlayMgr.ActionNum.Count<7){
				GameObject _newAction=NGUITools.AddChild(_actionGrid.gameObject,_actionObj);
				_newAction.SetActive(true);
				useLife+=2;
				_actionGrid.Reposition();
				_actionAcr.ResetPosition();
				GamePlayMgr.ActionNum.Add(_newAction);
				GamePlayMgr.tipStr="Tip2";
				Invoke("TipTextOff",2f);
				GamePlayMgr.zalvirexEvtBtnCloseChk=true;
				switch(GM.menuChk){
				case 1:
					_newAction.GetComponent<ActObjMgr>().actiomNum=12;
					break;
				case 2:
					_newAction.GetComponent<ActObjMgr>().actiomNum=22;
					break;
				case 3:
					_newAction.GetComponent<ActObjMgr>().actiomNum=32;
					break;
				case 4:
					_newAction.GetComponent<ActObjMgr>().actiomNum=42;
					break;
				case 5:
					_newAction.GetComponent<ActObjMgr>().actiomNum=52;
					break;
				case 6:
					_newAction.GetComponent<ActObjMgr>().actiomNum=62;
					break;
				case 7:
					_newAction.GetComponent<ActObjMgr>().actiomNum=72;
					break;
				}
			}
			GamePlayMgr.statResetChk=true;
		}
		else{
			GamePlayMgr.lifeChargeChk=true;
		}
	}
	/// <summary>
	/// Cost-3 version. It needs data_Life of at least 3, adds 3 to useLife, and writes codes 13 to
	/// 73.
	/// </summary>
	public void ActionBtn3(){
		if(GM.data_Life>=3){
			if(GamePlayMgr.ActionNum.Count<7){
				GameObject _newAction=NGUITools.AddChild(_actionGrid.gameObject,_actionObj);
				_newAction.SetActive(true);
				useLife+=3;
				_actionGrid.Reposition();
				_actionAcr.ResetPosition();
				GamePlayMgr.ActionNum.Add(_newAction);
				GamePlayMgr.tipStr="Tip2";
				Invoke("TipTextOff",2f);
				GamePlayMgr.zalvirexEvtBtnCloseChk=true;
				switch(GM.menuChk){
				case 1:
					_newAction.GetComponent<ActObjMgr>().actiomNum=13;
					break;
				case 2:
					_newAction.GetComponent<ActObjMgr>().actiomNum=23;
					break;
				case 3:
					_newAction.GetComponent<ActObjMgr>().actiomNum=33;
					break;
				case 4:
					_newAction.GetComponent<ActObjMgr>().actiomNum=43;
					break;
				case 5:
					_newAction.GetComponent<ActObjMgr>().actiomNum=53;
					break;
				case 6:
					_newAction.GetComponent<ActObjMgr>().actiomNum=63;
					break;
				case 7:
					_newAction.GetComponent<ActObjMgr>().actiomNum=73;
					break;
				}
			}
			GamePlayMgr.statResetChk=true;
		}
		else{
			GamePlayMgr.lifeChargeChk=true;
		}
	}
	/// <summary>
	/// Cost-4 version. It needs data_Life of at least 4, adds 4 to useLife, and writes codes 14 to
	/// 74, which Btn_Event_4 rolls for.
	/// </summary>
	public void ActionBtn4(){
		if(GM.data_Life>=4){
			if(GamePlayMgr.ActionNum.Count<7){
				GameObject _newAction=NGUITools.AddChild(_actionGrid.gameObject,_actionObj);
				_newAction.SetActive(true);
				useLife+=4;
				_actionGrid.Reposition();
				_actionAcr.ResetPosition();
				GamePlayMgr.ActionNum.Add(_newAction);
				GamePlayMgr.tipStr="Tip2";
				Invoke("TipTextOff",2f);
				GamePlayMgr.zalvirexEvtBtnCloseChk=true;
				switch(GM.menuChk){
				case 1:
					_newAction.GetComponent<ActObjMgr>().actiomNum=14;
					break;
				case 2:
					_newAction.GetComponent<ActObjMgr>().actiomNum=24;
					break;
				case 3:
					_newAction.GetComponent<ActObjMgr>().actiomNum=34;
					break;
				case 4:
					_newAction.GetComponent<ActObjMgr>().actiomNum=44;
					break;
				case 5:
					_newAction.GetComponent<ActObjMgr>().actiomNum=54;
					break;
				case 6:
					_newAction.GetComponent<ActObjMgr>().actiomNum=64;
					break;
				case 7:
					_newAction.GetComponent<ActObjMgr>().actiomNum=74;
					break;
				}
			}
			GamePlayMgr.statResetChk=true;
		}
		else{
			GamePlayMgr.lifeChargeChk=true;
		}
	}
	/// <summary>
	/// /단일 활동 이벤트 결과 PART/
	/// </summary>
	void Btn_Event_1(){
		// Rolls one result for a cost-1 item. Every case follows the same steps: pass the
		// four-roll guard, draw an outcome, add that row's changes to both the running total and
		// the single-roll value, raise StatMgr up or down flags, apply the single-roll changes to
		// GM, then clear them.
		switch(actionNumChk){
		//식사
		case 11:
			// evtCountChk allows at most four rolls per item, even though a normal 30 s clock
			// would reach about ten. The result resets it once the dial empties.
			if(evtCountChk<4){
				evtCountChk+=1;
			// Random.Range with integer bounds leaves out the upper bound, so rand1 is 0 to 9.
			// Then 0 gives Result1 (10%), 1 to 7 give Result2 (70%), and 8 or 9 give Result3
			// (20%).
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry+=3;
				onePoint_hungry=3;
				evtPoint_power+=2;
				onePoint_power=2;
				evtPoint_gamsu-=1;
				onePoint_gamsu=-1;
				// StatMgr gets one flag for each stat that changes, in the direction of the
				// change. The Result3 branch leaves out powerUpChk because its power change is 0.
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				// Each outcome schedules SuccesTextClose one second later, so succesText is
				// cleared shortly after each roll.
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry+=2;
				evtPoint_power+=1;
				evtPoint_gamsu-=2;
				onePoint_hungry=2;
				onePoint_power=1;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry+=1;
				evtPoint_power+=0;
				evtPoint_gamsu-=2;
				onePoint_hungry=1;
				onePoint_power=0;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			} 
			
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			// GM receives only this roll's values, while evtPoint_ keeps the total for the popup.
			// Swapping the two would add the growing total on every roll.
			GM.data_Power+=onePoint_power;
			GM.data_Gamsu+=onePoint_gamsu;

			GamePlayMgr.statResetChk=true;
			// Clearing the single-roll values means a stat left unset by the next case cannot pick
			// up a value left over from this one.
			DailyPointReset();
			}
			break;
			
			//내성적, 수면
		case 21:
			if(evtCountChk<4){
				evtCountChk+=1;

			int rand1;

			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				// If hungry, clean or tired is at exactly 0, rand1 is forced to 9, so the roll
				// always lands in Result3. Only codes 21, 31 and 61 check this in this method.
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=1;
				evtPoint_power+=3;
				evtPoint_int-=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=1;
				onePoint_power=3;
				onePoint_int=-1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=1;
				evtPoint_power+=2;
				evtPoint_int-=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=1;
				onePoint_power=2;
				onePoint_int=-1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=0;
				evtPoint_power+=1;
				evtPoint_int-=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=0;
				onePoint_power=1;
				onePoint_int=-1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Aje+=onePoint_aje;
			GM.data_Power+=onePoint_power;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//내성적, 공부
		case 31:
			if(evtCountChk<4){
				evtCountChk+=1;

			int rand1;

			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=3;
				evtPoint_int+=1;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=3;
				onePoint_int=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=2;
				evtPoint_int+=1;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=2;
				onePoint_int=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=1;
				evtPoint_int+=0;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=1;
				onePoint_int=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 동아리
		case 41:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 41 raises tired and lowers clean on every outcome. Only the tired gain and
				// the gamsu gain get smaller from Result1 to Result3.
				evtPoint_tired+=3;
				evtPoint_aje-=1;
				evtPoint_gamsu+=1;
				evtPoint_clean-=2;
				onePoint_tired=3;
				onePoint_aje=-1;
				onePoint_gamsu=1;
				onePoint_clean=-2;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=2;
				evtPoint_aje-=1;
				evtPoint_gamsu+=1;
				evtPoint_clean-=2;
				onePoint_tired=2;
				onePoint_aje=-1;
				onePoint_gamsu=1;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_aje-=1;
				evtPoint_gamsu+=0;
				evtPoint_clean-=2;
				onePoint_tired=1;
				onePoint_aje=-1;
				onePoint_gamsu=0;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Aje+=onePoint_aje;

			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 게임
		case 51:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				// Code 51 always costs 3 hungry, tired and clean. The duck gain goes 4, 3, 2
				// across the outcomes, and aje gains 1 except on Result3.
				evtPoint_duck+=4;
				evtPoint_aje+=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=4;
				onePoint_aje=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=3;
				evtPoint_aje+=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=3;
				onePoint_aje=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=+2;
				evtPoint_aje+=0;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=2;
				onePoint_aje=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Duck+=onePoint_duck;
			GM.data_Aje+=onePoint_aje;

			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 61:
			if(evtCountChk<4){
				evtCountChk+=1;
			
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=1;
				evtPoint_charm-=2;
				evtPoint_int+=3;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=1;
				onePoint_charm=-2;
				onePoint_int=3;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=1;
				evtPoint_charm-=2;
				evtPoint_int+=2;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=1;
				onePoint_charm=-2;
				onePoint_int=2;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=0;
				evtPoint_charm-=2;
				evtPoint_int+=1;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=0;
				onePoint_charm=-2;
				onePoint_int=1;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Charm+=onePoint_charm;
			GM.data_Duck+=onePoint_duck;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
		break;
			//긍정, 휴식
		case 71:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 71 raises tired and clean and lowers power and gamsu by 1 on every outcome.
				// Charm gains 1 except on Result3.
				evtPoint_tired+=1;
				evtPoint_clean+=3;
				evtPoint_power-=1;
				evtPoint_charm+=1;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=3;
				onePoint_power=-1;
				onePoint_charm=1;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=1;
				evtPoint_clean+=2;
				evtPoint_power-=1;
				evtPoint_charm+=1;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=2;
				onePoint_power=-1;
				onePoint_charm=1;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_clean+=+1;
				evtPoint_power-=1;
				evtPoint_charm+=0;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=1;
				onePoint_power=-1;
				onePoint_charm=0;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Power+=onePoint_power;
			GM.data_Charm+=onePoint_charm;
			GM.data_Gamsu+=onePoint_gamsu;

			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
		}
	}

	/// <summary>
	/// /////////////////2개 혼합 활동 이벤트/////////
	/// </summary>
	void Btn_Event_2(){
		// Rolls for cost-2 items. It uses the same steps and odds as Btn_Event_1, with mostly
		// larger changes per outcome: eating (code 12) gives hungry +4/+3/+1 in place of +3/+2/+1.
		switch(actionNumChk){
			//식사
		case 12:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry+=4;
				onePoint_hungry=4;
				evtPoint_power+=3;
				onePoint_power=3;
				evtPoint_gamsu-=1;
				onePoint_gamsu=-1;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry+=3;
				evtPoint_power+=2;
				evtPoint_gamsu-=2;
				onePoint_hungry=3;
				onePoint_power=2;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry+=1;
				evtPoint_power+=0;
				evtPoint_gamsu-=2;
				onePoint_hungry=1;
				onePoint_power=0;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			} 
			
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Power+=onePoint_power;
			GM.data_Gamsu+=onePoint_gamsu;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			
			//내성적, 수면
		case 22:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				// Codes 22, 32 and 62 use the same forced Result3 when hungry, clean or tired is
				// at 0.
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=2;
				evtPoint_power+=4;
				evtPoint_int-=1;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=2;
				onePoint_power=4;
				onePoint_int=-1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=2;
				evtPoint_power+=3;
				// For code 22, Result2 and Result3 both cost 2 int, while Result1 costs only 1.
				evtPoint_int-=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=2;
				onePoint_power=3;
				onePoint_int=-2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=0;
				evtPoint_power+=2;
				evtPoint_int-=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=0;
				onePoint_power=2;
				onePoint_int=-2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Aje+=onePoint_aje;
			GM.data_Power+=onePoint_power;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//내성적, 공부
		case 32:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=4;
				evtPoint_int+=2;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=4;
				onePoint_int=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=3;
				evtPoint_int+=2;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=3;
				onePoint_int=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=1;
				evtPoint_int+=0;
				onePoint_hungry=-3;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=1;
				onePoint_int=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 동아리
		case 42:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_tired+=4;
				evtPoint_aje-=1;
				evtPoint_gamsu+=2;
				evtPoint_clean-=2;
				onePoint_tired=4;
				onePoint_aje=-1;
				onePoint_gamsu=2;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=3;
				evtPoint_aje-=1;
				evtPoint_gamsu+=2;
				evtPoint_clean-=2;
				onePoint_tired=3;
				onePoint_aje=-1;
				onePoint_gamsu=2;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_aje-=1;
				evtPoint_gamsu+=0;
				evtPoint_clean-=2;
				onePoint_tired=1;
				onePoint_aje=-1;
				onePoint_gamsu=0;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Tired+=onePoint_tired;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Aje+=onePoint_aje;
			GM.data_Clean+=onePoint_clean;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 게임
		case 52:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=5;
				evtPoint_aje+=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=5;
				onePoint_aje=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=4;
				evtPoint_aje+=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=4;
				onePoint_aje=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=2;
				evtPoint_aje+=0;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=2;
				onePoint_aje=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Duck+=onePoint_duck;
			GM.data_Aje+=onePoint_aje;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 62:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=2;
				evtPoint_charm-=1;
				evtPoint_int+=4;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=2;
				onePoint_charm=-1;
				onePoint_int=4;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=1;
				evtPoint_charm-=2;
				evtPoint_int+=3;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=1;
				onePoint_charm=-2;
				onePoint_int=3;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=0;
				evtPoint_charm-=2;
				evtPoint_int+=2;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=0;
				onePoint_charm=-2;
				onePoint_int=2;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Charm+=onePoint_charm;
			GM.data_Duck+=onePoint_duck;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 72:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_tired+=2;
				evtPoint_clean+=4;
				evtPoint_power-=2;
				evtPoint_charm+=2;
				evtPoint_gamsu-=1;
				onePoint_tired=2;
				onePoint_clean=4;
				onePoint_power=-2;
				onePoint_charm=2;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=1;
				evtPoint_clean+=3;
				evtPoint_power-=2;
				evtPoint_charm+=2;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=3;
				onePoint_power=-2;
				onePoint_charm=2;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_clean+=1;
				evtPoint_power-=3;
				evtPoint_charm+=0;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=1;
				onePoint_power=-3;
				onePoint_charm=0;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Power+=onePoint_power;
			GM.data_Charm+=onePoint_charm;
			GM.data_Gamsu+=onePoint_gamsu;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
		}
	}
	
	/// <summary>
	/// Rolls for cost-3 items. The steps and 10/70/20 odds are the same as the other roll methods,
	/// with larger gains: eating (code 13) gives hungry +5/+4/+1.
	/// </summary>
	void Btn_Event_3(){
		switch(actionNumChk){
			//식사
		case 13:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry+=5;
				onePoint_hungry=5;
				evtPoint_power+=4;
				onePoint_power=4;
				evtPoint_gamsu-=1;
				onePoint_gamsu=-1;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry+=4;
				evtPoint_power+=3;
				evtPoint_gamsu-=2;
				onePoint_hungry=4;
				onePoint_power=3;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry+=1;
				evtPoint_power+=0;
				evtPoint_gamsu-=2;
				onePoint_hungry=1;
				onePoint_power=0;
				onePoint_gamsu=-2;
				StatMgr.hungryUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			} 
			
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Power+=onePoint_power;
			GM.data_Gamsu+=onePoint_gamsu;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			
			//내성적, 수면
		case 23:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=3;
				evtPoint_power+=5;
				evtPoint_int-=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=3;
				onePoint_power=5;
				onePoint_int=-2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=2;
				evtPoint_power+=4;
				evtPoint_int-=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=2;
				onePoint_power=4;
				onePoint_int=-2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=0;
				evtPoint_power+=1;
				evtPoint_int-=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=0;
				onePoint_power=1;
				onePoint_int=-2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.intDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Aje+=onePoint_aje;
			GM.data_Power+=onePoint_power;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//내성적, 공부
		case 33:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 33 costs 2 hungry, not the 3 that codes 31 and 32 cost, and raises gamsu
				// 5/4/1.
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=5;
				evtPoint_int+=3;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=5;
				onePoint_int=3;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=4;
				evtPoint_int+=2;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=4;
				onePoint_int=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=1;
				evtPoint_int+=0;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=1;
				onePoint_int=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 동아리
		case 43:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_tired+=5;
				evtPoint_aje-=1;
				evtPoint_gamsu+=3;
				evtPoint_clean-=2;
				onePoint_tired=5;
				onePoint_aje=-1;
				onePoint_gamsu=3;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=4;
				evtPoint_aje-=1;
				evtPoint_gamsu+=2;
				evtPoint_clean-=2;
				onePoint_tired=4;
				onePoint_aje=-1;
				onePoint_gamsu=2;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_aje-=1;
				evtPoint_gamsu+=0;
				evtPoint_clean-=2;
				onePoint_tired=1;
				onePoint_aje=-1;
				onePoint_gamsu=0;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.ajeDownChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Tired+=onePoint_tired;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Aje+=onePoint_aje;
			GM.data_Clean+=onePoint_clean;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 게임
		case 53:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=6;
				evtPoint_aje+=3;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=6;
				onePoint_aje=3;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=5;
				evtPoint_aje+=2;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=5;
				onePoint_aje=2;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_clean-=3;
				evtPoint_duck+=2;
				evtPoint_aje+=0;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_clean=-3;
				onePoint_duck=2;
				onePoint_aje=0;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Duck+=onePoint_duck;
			GM.data_Aje+=onePoint_aje;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 63:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=3;
				evtPoint_charm-=2;
				evtPoint_int+=5;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=3;
				onePoint_charm=-2;
				onePoint_int=5;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=2;
				evtPoint_charm-=2;
				evtPoint_int+=4;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=2;
				onePoint_charm=-2;
				onePoint_int=4;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=0;
				evtPoint_charm-=2;
				evtPoint_int+=2;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=0;
				onePoint_charm=-2;
				onePoint_int=2;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.charmDownChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Charm+=onePoint_charm;
			GM.data_Duck+=onePoint_duck;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 73:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 73 costs 2 power on every outcome and raises clean 5/4/1.
				evtPoint_tired+=3;
				evtPoint_clean+=5;
				evtPoint_power-=2;
				evtPoint_charm+=3;
				evtPoint_gamsu-=1;
				onePoint_tired=3;
				onePoint_clean=5;
				onePoint_power=-2;
				onePoint_charm=3;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=2;
				evtPoint_clean+=4;
				evtPoint_power-=2;
				evtPoint_charm+=2;
				evtPoint_gamsu-=1;
				onePoint_tired=2;
				onePoint_clean=4;
				onePoint_power=-2;
				onePoint_charm=2;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=1;
				evtPoint_clean+=1;
				evtPoint_power-=2;
				evtPoint_charm+=0;
				evtPoint_gamsu-=1;
				onePoint_tired=1;
				onePoint_clean=1;
				onePoint_power=-2;
				onePoint_charm=0;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Power+=onePoint_power;
			GM.data_Charm+=onePoint_charm;
			GM.data_Gamsu+=onePoint_gamsu;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
		}
	}
	//3개 혼합 활동 이벤트
	void Btn_Event_4(){
		// Rolls for cost-4 items. Several of these cases have no losing stat on their better
		// outcomes. For example, code 14 only raises hungry and power, and code 44 never touches
		// aje.
		switch(actionNumChk){
			//식사
		case 14:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 14 leaves gamsu unchanged. Its popup shows just the two rows set up for
				// code 14 in Update.
				evtPoint_hungry+=6;
				onePoint_hungry=6;
				evtPoint_power+=5;
				onePoint_power=5;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry+=5;
				evtPoint_power+=3;
				onePoint_hungry=5;
				onePoint_power=3;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry+=2;
				evtPoint_power+=1;
				onePoint_hungry=2;
				onePoint_power=1;
				StatMgr.hungryUpChk=true;
				StatMgr.powerUpChk=true;
				Invoke("SuccesTextClose",1f);
			} 
			
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Power+=onePoint_power;

			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			
			//내성적, 수면
		case 24:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_aje+=4;
				evtPoint_power+=6;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_aje=4;
				onePoint_power=6;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=3;
				evtPoint_power+=5;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=3;
				onePoint_power=5;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.ajeUpChk=true;
				StatMgr.powerUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=3;
				evtPoint_tired-=3;
				evtPoint_aje+=2;
				evtPoint_power+=3;
				onePoint_hungry=-3;
				onePoint_tired=-3;
				onePoint_aje=2;
				onePoint_power=3;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.powerUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Aje+=onePoint_aje;
			GM.data_Power+=onePoint_power;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//내성적, 공부
		case 34:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=6;
				evtPoint_int+=4;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=6;
				onePoint_int=4;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=5;
				evtPoint_int+=3;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=5;
				onePoint_int=3;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=2;
				evtPoint_int+=1;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_gamsu=2;
				onePoint_int=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 동아리
		case 44:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_tired+=6;
				evtPoint_gamsu+=4;
				evtPoint_clean-=2;
				onePoint_tired=6;
				onePoint_gamsu=4;
				onePoint_clean=-2;
				StatMgr.tiredUpChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=5;
				evtPoint_clean-=2;
				evtPoint_gamsu+=3;
				onePoint_tired=5;
				onePoint_clean=-2;
				onePoint_gamsu=3;
				StatMgr.tiredUpChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.gamsuUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=2;
				evtPoint_clean-=2;
				evtPoint_gamsu+=1;
				onePoint_tired=2;
				onePoint_clean=-2;
				onePoint_gamsu=1;
				StatMgr.tiredUpChk=true;
				StatMgr.gamsuUpChk=true;
				StatMgr.cleanDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Tired+=onePoint_tired;
			GM.data_Gamsu+=onePoint_gamsu;
			GM.data_Clean+=onePoint_clean;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//쾌활, 게임
		case 54:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_duck+=7;
				evtPoint_aje+=4;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_duck=7;
				onePoint_aje=4;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_duck+=6;
				evtPoint_aje+=3;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_duck=6;
				onePoint_aje=3;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_hungry-=2;
				evtPoint_tired-=2;
				evtPoint_clean-=2;
				evtPoint_duck+=2;
				evtPoint_aje+=1;
				onePoint_hungry=-2;
				onePoint_tired=-2;
				onePoint_clean=-2;
				onePoint_duck=2;
				onePoint_aje=1;
				StatMgr.hungryDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.cleanDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.ajeUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Hungry+=onePoint_hungry;
			GM.data_Tired+=onePoint_tired;
			GM.data_Clean+=onePoint_clean;
			GM.data_Duck+=onePoint_duck;
			GM.data_Aje+=onePoint_aje;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 64:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1;
			
			//테스트
			if(GM.data_Hungry==0||GM.data_Clean==0||GM.data_Tired==0){
				rand1=9;
			}
			else{
				rand1=Random.Range(0,10);
			}
			
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				// Code 64 changes clean, tired, duck and int but does not set onePoint_charm, so
				// the charm line below adds the value DailyPointReset left, 0.
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=4;
				evtPoint_int+=7;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=4;
				onePoint_int=7;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=3;
				evtPoint_int+=6;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=3;
				onePoint_int=6;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_clean-=2;
				evtPoint_tired-=2;
				evtPoint_duck+=1;
				evtPoint_int+=2;
				onePoint_clean=-2;
				onePoint_tired=-2;
				onePoint_duck=1;
				onePoint_int=2;
				StatMgr.cleanDownChk=true;
				StatMgr.tiredDownChk=true;
				StatMgr.duckUpChk=true;
				StatMgr.intUpChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Charm+=onePoint_charm;
			GM.data_Duck+=onePoint_duck;
			GM.data_Int+=onePoint_int;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
			//긍정, 휴식
		case 74:
			if(evtCountChk<4){
				evtCountChk+=1;
			int rand1=Random.Range(0,10);
			
			// Code 74 lowers power only on Result3. Result1 and Result2 change tired, clean, charm
			// and gamsu.
			if(rand1==0){
				_succesTextObj.GetComponent<UILocalize>().key="Result1";
				evtPoint_tired+=4;
				evtPoint_clean+=7;
				evtPoint_charm+=4;
				evtPoint_gamsu-=1;
				onePoint_tired=4;
				onePoint_clean=7;
				onePoint_charm=4;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else if(rand1>0&&rand1<8){
				_succesTextObj.GetComponent<UILocalize>().key="Result2";
				evtPoint_tired+=3;
				evtPoint_clean+=6;
				evtPoint_charm+=3;
				evtPoint_gamsu-=1;
				onePoint_tired=3;
				onePoint_clean=6;
				onePoint_charm=3;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			else{
				_succesTextObj.GetComponent<UILocalize>().key="Result3";
				evtPoint_tired+=2;
				evtPoint_clean+=3;
				evtPoint_power-=1;
				evtPoint_charm+=1;
				evtPoint_gamsu-=1;
				onePoint_tired=2;
				onePoint_clean=3;
				onePoint_power=-1;
				onePoint_charm=1;
				onePoint_gamsu=-1;
				StatMgr.tiredUpChk=true;
				StatMgr.charmUpChk=true;
				StatMgr.cleanUpChk=true;
				StatMgr.gamsuDownChk=true;
				StatMgr.powerDownChk=true;
				Invoke("SuccesTextClose",1f);
			}
			//플레이어 상태 올려줌
			GM.data_Clean+=onePoint_clean;
			GM.data_Tired+=onePoint_tired;
			GM.data_Power+=onePoint_power;
			GM.data_Charm+=onePoint_charm;
			GM.data_Gamsu+=onePoint_gamsu;
			
			GamePlayMgr.statResetChk=true;
			DailyPointReset();
			}
			break;
		}
	}

	//결과팝업 닫기
	public void ResultPopClose(){
		// Called two seconds after every result popup, for an item ending or an ad reward. It
		// clears and hides all stat rows, zeroes the totals and returns the menu to None. Then it
		// either moves on to the next item or finishes the plan, and finally adjusts the day
		// counter.
		stat1Text.text=string.Empty;
		stat2Text.text=string.Empty;
		stat3Text.text=string.Empty;
		stat4Text.text=string.Empty;
		stat5Text.text=string.Empty;
		_stat1Obj.SetActive(false);
		_stat2Obj.SetActive(false);
		_stat3Obj.SetActive(false);
		_stat4Obj.SetActive(false);
		_stat5Obj.SetActive(false);
		_stat1_po_Obj.SetActive(false);
		_stat2_po_Obj.SetActive(false);
		_stat3_po_Obj.SetActive(false);
		_stat4_po_Obj.SetActive(false);
		_stat5_po_Obj.SetActive(false);
		// The tip goes back to the Tip1 key and is cleared two seconds later.
		GamePlayMgr.tipStr="Tip1";
		Invoke("TipTextOff",2f);

		//포인트 초기화
		evtPoint_hungry=0;
		evtPoint_tired=0;
		evtPoint_clean=0;
		evtPoint_power=0;
		evtPoint_duck=0;
		evtPoint_aje=0;
		evtPoint_charm=0;
		evtPoint_int=0;
		evtPoint_gamsu=0;
		// Setting menuChk back from 16 to None lets the category popups open again.
		GM.menuChk=GM.MenuChk.None;

		// Checked before the day counter is lowered further down, so the flag is set while
		// data_Day still reads 22.
		if(GM.data_Day==22){
			GM.evt_30Chk=1;
		}

		// Only an ordinary result moves the plan forward. The ad branch below only hides the ad
		// buttons.
		if(!GamePlayMgr.adsViewChk){
			if(GamePlayMgr.dayChk<7){
				//전 계획 삭제하기
				if(GamePlayMgr.dayChk!=6){
					// The finished item is destroyed but stays in the list, so ActionNum[dayChk]
					// still points at the next item after dayChk moves up. Seven items give
					// indices 0 to 6.
					DestroyImmediate(GamePlayMgr.ActionNum[GamePlayMgr.dayChk].gameObject);
					GamePlayMgr.dayChk++;
					//다시 시계 돌리기
					_clockObj.SetActive(true);
					clockStartChk=true;
					_clock.GetComponent<UISprite>().fillAmount=1f;
					actioningChk=true;
					detailPopCloseChk=true;
					cellSetChk=true;
				}	
				//끝났을경우
				else{
					// dayChk 6 is the last of the seven items. After it is destroyed the list is
					// emptied and the index returns to 0, so a new plan starts from a clean list.
					DestroyImmediate(GamePlayMgr.ActionNum[GamePlayMgr.dayChk].gameObject);
					GamePlayMgr.ActionNum.Clear();
					GamePlayMgr.dayChk=0;
					GamePlayMgr.planBtnOnChk=true;
					// Stores the current time as whole seconds since 1970-01-01 UTC, then raises
					// the save flag so DataManager writes it.
					GM.lastPlayTimeSecond=(int)(System.DateTime.UtcNow-new System.DateTime(1970,1,1,0,0,0,System.DateTimeKind.Utc)).TotalSeconds;
					DataManager.saveData=true;
					// useLife goes back to 0 because its cost was already taken in PlanGoBtn.
					useLife=0;
					GamePlayMgr.initAdsView=true;
				}
			}
			

		}
		//광고용 팝업창
		else{
			
			//광고창 닫힐때 광고 버튼 삭제
			_adsBtn1.SetActive(false);
			_adsBtn2.SetActive(false);
			_adsBtn3.SetActive(false);
			_adsBtn4.SetActive(false);
			
			// Clearing adsViewChk means the next result goes back to the normal item-advancing
			// branch.
			GamePlayMgr.adsViewChk=false;
		}

		//광고에 따른 날짜 조정
		if(AdsNum==0){
			// AdsNum is 0 for an ordinary result, so each finished item lowers data_Day by one. A
			// reward result only clears AdsNum, so the day does not change.
			GM.data_Day--;
		}
		else{
			AdsNum=0;
		}

		// The popup is hidden last, after all the state it showed has been reset.
		_ResultPop.SetActive(false);
	}

	//성공 텍스트 초기화
	void SuccesTextClose(){
		// Runs one second after each roll and clears the success text that roll produced.
		succesText.text=string.Empty;
	}

	//신속처리 닫기
	void TouchTextClose(){
		// Called when a quick burst ends, three seconds after the last tap.
		_touchText.SetActive(false);
	}

	//단일 활동 하나 끝났을때 하루 내 포인트 초기화
	void DailyPointReset(){
		// Sets all nine single-roll values back to zero after a roll has been applied to GM.
		onePoint_hungry=0;
		onePoint_tired=0;
		onePoint_clean=0;
		onePoint_power=0;
		onePoint_duck=0;
		onePoint_aje=0;
		onePoint_charm=0;
		onePoint_int=0;
		onePoint_gamsu=0;
	}

	//팁 텍스트 끄기
	void TipTextOff(){
		// Clears the tip text. Every tip set in this class is cleared through this method after a
		// 2 s Invoke.
		GamePlayMgr.tipStr=string.Empty;
	}
	/// <summary>
	/// /////계획 실행/////
	/// </summary>
	public void PlanGoBtn(){
		//7개 모두 채울경우
		if(GamePlayMgr.ActionNum.Count==7){
			// Starts the plan only if exactly seven items are queued and their total cost does not
			// exceed the life available. With the cost 1+2+1+3+1+1+2 = 11 and data_Life 10, no
			// life is spent and a recharge is requested instead.
			if(useLife<=GM.data_Life){
				// Tells GamePlayMgr to close the plan popup before the first item's clock appears.
				GamePlayMgr.planPopCloseChk=true;
				
				_clockObj.SetActive(true);
				clockStartChk=true;
				_clock.GetComponent<UISprite>().fillAmount=1f;
				actioningChk=true;
				
				detailPopCloseChk=true;
				cellSetChk=true;
				
				// Life is spent in one step for the whole plan. useLife then goes back to 0, so
				// lifeText shows "- 0" while the plan runs.
				GM.data_Life-=useLife;
				useLife=0;
				GamePlayMgr.statResetChk=true;
				
				//광고 버튼 다시 나오게
				_adsBtn1.SetActive(true);
				// A new plan shows the ad buttons again and hides the more-games button, undoing
				// what an earlier reward set.
				_adsBtn2.SetActive(true);
				_adsBtn3.SetActive(true);
				_adsBtn4.SetActive(true);
				
				_moregame.SetActive(false);
			}
			else{
				GamePlayMgr.lifeChargeChk=true;
			}

		}
		else{
			// Fewer than seven items: a notice appears and hides itself after 1.5 s.
			_noActPopObj.SetActive(true);
			Invoke("NoActPopClose",1.5f);
		}
	}

	//팝업창 끄기
	void NoActPopClose(){
		// Hides the not-enough-items notice that PlanGoBtn shows.
		_noActPopObj.SetActive(false);
	}

	//보상 광고 보기
	public void Ads1Btn(){
		// Records which reward the player chose, closes the detail popups, and asks GamePlayMgr to
		// start an ad. The reward is applied later in Update, when tvViewSuccesChk comes back set
		// with this AdsNum.
		AdsNum=1;	
		detailPopCloseChk=true;
		GamePlayMgr.tvViewStartChk=true;
	}
	/// <summary>
	/// Same as Ads1Btn for reward 2, which adds power and gamsu.
	/// </summary>
	public void Ads2Btn(){
		AdsNum=2;	
		detailPopCloseChk=true;
		GamePlayMgr.tvViewStartChk=true;
	}
	/// <summary>
	/// Same as Ads1Btn for reward 3, which adds charm and gamsu.
	/// </summary>
	public void Ads3Btn(){
		AdsNum=3;			
		detailPopCloseChk=true;
		GamePlayMgr.tvViewStartChk=true;
	}
	/// <summary>
	/// Same as Ads1Btn for reward 4, which adds aje and int.
	/// </summary>
	public void Ads4Btn(){
		AdsNum=4;			
		detailPopCloseChk=true;
		GamePlayMgr.tvViewStartChk=true;
	}

	/// <summary>
	/// Shows the more-games popup. MoreGamePopClose hides it again.
	/// </summary>
	public void MoreGamePopOpen(){
		_moreGamePop.SetActive(true);
	}

	public void Link_2048(){
		Application.OpenURL("market://details?id=com.EvleNex.WalkingCatPuzzle");
	}

	public void Link_Ham(){
		Application.OpenURL("market://details?id=com.EvleNex.HamsterAttack");
	}

	public void Link_Dog(){
		Application.OpenURL("market://details?id=com.EvleNex.doodledog");
	}

	public void Link_Doodle(){
		Application.OpenURL("market://details?id=com.Company.doodlecat");
	}

	public void Link_cat(){
		Application.OpenURL("market://details?id=com.EvleNex.CatCliker");
	}

	/// <summary>
	/// Hides the more-games popup opened by MoreGamePopOpen.
	/// </summary>
	public void MoreGamePopClose(){
		_moreGamePop.SetActive(false);
	}
}
