/*
 * Drives the main-screen HUD. It shows or hides feature buttons, tip marks and highlight circles,
 * and it switches layout between online and stand-alone mode as reported by
 * StandAloneModel.getCurrMode(). Start attaches handlers to many model singletons and OnDestroy
 * detaches them, so the models push changes here and each handler re-reads model state, toggles
 * objects and re-lays out the affected UIGrid. OnPlayerDtoInit is the central refresh: it runs
 * once from Start and again on every player init event. Online bonus, escort and pay welfare each
 * make a server request and update their buttons in the reply callbacks. MainUI_Show slides three
 * anchors off and back on screen with iTween, guarded by a move lock.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.treasure.dto;
using com.obrevel.xy.modules.treasure.data;
using com.obrevel.xy.modules.scene.data;
using ProtoBuf;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using ProtoBuf.Meta;
using com.obrevel.xy.modules.escort.dto;
using com.obrevel.xy.modules.activitys.dto;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.modules.mission.dto;

public class PlayerInfoPaneController : MonoBehaviour
{		
	/// <summary>
	/// Text summary of the last Facebook login outcome; LoginCallback writes it and then only logs
	/// it.
	/// </summary>
	private string lastResponse = string.Empty;
	
	public UILabel ScenesName;
	public PlayerInfoDisplay playerInfoDisplay;
	
	public UISprite missionSprite;
	public UISprite dailyTipMark;
	public TweenScale dailyTweenScale;
	
	/// <summary>
	/// Instances spawned by UpdateActivityTipsItem under ActivityGroup. They are kept here so the
	/// next update can destroy every one of them before rebuilding.
	/// </summary>
	private List<GameObject> activityTipsItemList = new List<GameObject>();  

	/// <summary>
	/// Trail effect spawned onto petDrawBtn by ShowEffect; the spawned instance reaches cjEffect
	/// through the Shenlingcj callback.
	/// </summary>
	const string EffectPath = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_135";

	/// <summary>
	/// The five buttons whose highlight circle is lit by the icon-glow methods at the end of the
	/// class.
	/// </summary>
	public MainUIBtnSprite 
		friend,dundi,renwu,player,jineng;

	public UISprite dungeonTipMark;
	public TweenScale dungeonTweenScale;

	public UISprite mailTipMark;

	public GameObject JournalButton;
		
	public GameObject PointBtn;
	
	public UIGrid ActivityGroup;
	public UIGrid ActivityTipsGroup;
	public UIGrid ToprightFunctionGroup;
	public UIGrid RightFunctionGroup;
	public GameObject TopRightAnchor_offline;
	
	public GameObject _topLeftAnchor;
	public GameObject _topRightAnchor;
	public GameObject _bottomLeftAnchor;
		
	/// <summary>
	/// Both controllers are found lazily by name path in OnPlayerDtoInit and cached. If the object
	/// is not found the field stays null, that refresh is skipped, and the lookup is tried again on
	/// the next init.
	/// </summary>
	MainBtnController mainBtnController;
	ScenesPlayerController scenePlayersController;
	
	public MainUIBtnSprite activityBtn;
	
	public MainUIBtnSprite payBtn;
	
	public MainUIBtnSprite vipBtn;
		
	public MainUIBtnSprite mallBtnObj;
	
	#region Facebook
	
	public GameObject facebookBindBtn;
	/// <summary>
	/// Filled by LoginCallback only after a successful Facebook login.
	/// </summary>
	string bindFacebookUid = string.Empty;
	string bindFacebookToken = string.Empty;
	
	#endregion
		
	/// <summary>
	/// Cached by OnPlayerDtoInit after the first successful lookup by path.
	/// </summary>
	GameObject missionGuideBtn;
	public GameObject dailyBtn;
	
	//副本按钮
	public GameObject dungeonBtn;
	
	public GameObject dailyBossBtn;
	
	Vector3 playerV3 = Vector3.zero;
		
	public GameObject petDrawBtn;
	/// <summary>
	/// Current pet-draw effect instance, or null; DestroyEffect destroys it and clears the field.
	/// </summary>
	GameObject cjEffect;
	
	public MainUIBtnSprite bossBtn;
		
	public MainUIBtnSprite newBieBtn;

	public MainUIBtnSprite onLineRewardBtn;
	
	public MainUIBtnSprite guildBattleBtn;
	public MainUIBtnSprite guildBattleRankBtn;

	public MainUIBtnSprite activityTipsBtn;

	public MainUIBtnSprite playoffBtn;
	
	public MainUIBtnSprite paywelfare;
				
	public GameObject downLoadBtnObj;

	public GameObject downLoadBtnEffect;

	public GameObject downLoadBtnObj_offline;

	public TreasureController _treasureController;
	
	public EscortContainer escortContainer;
	
	public GameObject lymTipMark;
	
	/// <summary>
	/// Last notify passed to ShowEscortContainer. It is kept so GetMyEscortDtoSuccess, which runs
	/// only after a server reply, can still fill the escort container.
	/// </summary>
	PlayerBuffNotify playerOwnBuffNotify;
	
	public UpgradeRewardButton upgradeRewardButton;
	
	/// <summary>
	/// Lets JudeToShowEffect spawn the effect only once per switch into the shown state, although
	/// that method runs on every upgrade and every init.
	/// </summary>
	private bool petDrawEffectShowing;
		
	void Start()
	{
		// Loaded before any handler is attached, so UpdateActivityTipsItem already has the prefab
		// when ActivityTipsModel first calls it.
		m_ActivityTipsItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/ActivityTipsPrefab/ActivityTipsItem") as GameObject;

		// The boss button starts hidden; only OnBossActivityEnter can show it.
		NGUITools.SetActiveSelf(bossBtn.gameObject, false);
		TreasureNotifyListener.OnTreasureNotify += OnTreasureNotify;
		WorldManager.Instance.OnSceneChanged += OnSceneChanged;
		PlayerModel.Instance.OnPlayerUpgrade += OnPlayerUpgrade;
		PlayerModel.Instance.OnPlayerDtoInit += OnPlayerDtoInit;
		PlayerModel.Instance.OnFistPayActivety += this.setPayBtnAndVipState;
		PlayerModel.Instance.OnHasActivety += this.setActivetyBtnState;
		PlayerModel.Instance.OnHasActivetyReward += this.setActivetyBtnState;
		PlayerModel.Instance.OnNewGuy += OnNewGuy;
		PlayerModel.Instance.OnFirstPay += OnFirstPay;
		SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
		// These callbacks use plain assignment rather than +=, so this controller replaces any
		// handler held there before; OnDestroy resets them to null.
		PlayerModel.Instance.OnShowOrHideDownLoadBtnCallBack = UpdateDownLoadBtnActive;
		PlayerModel.Instance.OnShowOrHideJuBaoBtnCallBack = UpdateJubaoBtnState;
		
		BossModel.Instance.OnBossActivityEnter += OnBossActivityEnter;
		BossModel.Instance.OnBossActivityEnd += OnBossActivityEnd;
		
		ActivityTipsModel.Instance.OnUpdateActivityTipsItemCallBack = UpdateActivityTipsItem;
		PlayerBuffControl.Instance._callBcakShowPlayerEscortContainer = ShowEscortContainer;
		PlayerBuffControl.Instance.callWhenEscortTimeUp += WhenEscortTimeUp;
		
		LoginManager.Instance._callBackReLoginSuccess += CallBackReLoginSuccess;
		
		ActiveManager.Instance.onShowTipMark += DailyTipMarkActive;
		DailyCopyUIInfoModel.Instance._callBackTipMarkState += DungeonTipMarkActive;

		GuildBattleModel.Instance.OnHasGuildBattleActivety = OnHasGuildBattleActivety;
		GuildBattleModel.Instance.OnGuildBattleEnd =OnGuildBattleEnd;
		
		GuildBattleModel.Instance.OnShowGuildBattleRankBtn = OnShowGuildBattleRankBtn;
		
		GuildBattleModel.Instance.OnGuildBattleClean = OnHideGuildBattleRankBtn;

		// Runs the full refresh once with the current player, so the HUD matches the model now
		// rather than only after the next init event.
		OnPlayerDtoInit(PlayerModel.Instance.GetPlayer());

		PlayerModel.Instance._onCallBackInitUserData += AfterInitUserData;
		
		PetDrawExUIInfoModel.Instance._callBackTipMarkState += SetPetDrawTipMarkActive;
		
		UpgradeRewardController.Instance.OnInitUpgradeRewardEvent += OnUpgradeRewardInit;
		
		mainUIHideAnchor = UIManager.Instance.GetMainUIHideAnchor().GetComponent<MainUIHideAnchor>();
	}

	void CheckFacebookBind()
	{
	}
	
	private void OnCheckBindResponse(GeneralResponse response)
	{
	}
	
	void CallBackReLoginSuccess()
	{
		// After a re-login the online bonus state is fetched again, so its countdown matches the
		// new session.
		GetOnLineBonusData();
	}

	void Update()
	{
	}

	void OnDestroy()
	{	
		// Detaches everything attached in Start, so the long-lived singletons stop calling into
		// this destroyed component. Callbacks stored by assignment are cleared by setting them to
		// null.
		TreasureNotifyListener.OnTreasureNotify -= OnTreasureNotify;
		WorldManager.Instance.OnSceneChanged -= OnSceneChanged;
		PlayerModel.Instance.OnPlayerUpgrade -= OnPlayerUpgrade;
		PlayerModel.Instance.OnPlayerDtoInit -= OnPlayerDtoInit;
		PlayerModel.Instance.OnFistPayActivety -= this.setPayBtnAndVipState;
		PlayerModel.Instance.OnHasActivety-= this.setActivetyBtnState;
		PlayerModel.Instance.OnHasActivetyReward -= this.setActivetyBtnState;
		PlayerModel.Instance.OnNewGuy -= OnNewGuy;
		PlayerModel.Instance.OnFirstPay = null;
		PlayerModel.Instance.OnShowOrHideDownLoadBtnCallBack = null;
		PlayerModel.Instance.OnShowOrHideJuBaoBtnCallBack = null;
		ActivityTipsModel.Instance.OnUpdateActivityTipsItemCallBack = null;
		PlayerBuffControl.Instance._callBcakShowPlayerEscortContainer = null;
		PlayerBuffControl.Instance.callWhenEscortTimeUp -= WhenEscortTimeUp;
		
		ActiveManager.Instance.onShowTipMark -= DailyTipMarkActive;
		
		SceneStoryManager.Instance.OnPlotFinish -= OnPlotFinish;
		
		BossModel.Instance.OnBossActivityEnter -= OnBossActivityEnter;
		BossModel.Instance.OnBossActivityEnd -= OnBossActivityEnd;
		
		LoginManager.Instance._callBackReLoginSuccess -= CallBackReLoginSuccess;
		
		GuildBattleModel.Instance.OnHasGuildBattleActivety = null;
		GuildBattleModel.Instance.OnGuildBattleEnd = null;
		
		GuildBattleModel.Instance.OnShowGuildBattleRankBtn = null;
		
		GuildBattleModel.Instance.OnGuildBattleClean = null;

		PlayerModel.Instance._onCallBackInitUserData -= AfterInitUserData;

		PetDrawExUIInfoModel.Instance._callBackTipMarkState -= SetPetDrawTipMarkActive;
		
		UpgradeRewardController.Instance.OnInitUpgradeRewardEvent -= OnUpgradeRewardInit;
		
		DailyCopyUIInfoModel.Instance._callBackTipMarkState -= DungeonTipMarkActive;
	}
	
	void OnPlayerUpgrade(com.obrevel.xy.modules.player.dto.XYPlayerDto dto)
	{
		// A level-up can unlock features, so each grade-gated button is checked again here and the
		// top-right grid is re-laid out once at the end.
		if(!StandAloneModel.getCurrMode())
		{
			petDrawBtn.SetActive(FunctionPermissionConst.liangYiMen());
		}
		JudeToShowEffect();
		if(!StandAloneModel.getCurrMode())
		{
			JournalButton.SetActive (FunctionPermissionConst.journal());
		}
		else
		{
			// In offline mode the journal button is a child named Btn_Journal under the offline
			// top-right anchor, not JournalButton.
			TopRightAnchor_offline.transform.FindChild("Btn_Journal").gameObject.SetActive(FunctionPermissionConst.journal());	
		}
		
		//自动挂机开启
		UIManager.Instance.UpdateAutoHangUpFunctionPermission();
		
		UpdateNewBieBtnState();

		upgradeRewardButton.UpdateGrade ();
		
		ToprightFunctionGroup.Reposition();
	}
	
	//初始化
	private void OnPlayerDtoInit(XYPlayerDto dto)
	{
		//刷新MainBtn
		if(mainBtnController == null)
		{
			// Found by a name path under MainUIObject; if nothing is found, the refresh below is
			// skipped.
			GameObject obj = Utility.GetGameObjectWithNameLink("MainUIObject","BottomLeftAnchor/MainBtn");
			if(obj != null)
			{
				mainBtnController = obj.GetComponent<MainBtnController>();
			}
		}
		if(mainBtnController != null)
		{
			// refreshMode gets true when online, because getCurrMode() is true in stand-alone
			// mode.
			mainBtnController.refreshMode(!StandAloneModel.getCurrMode());
		}
		
		//刷新ScenesPlayerController
		if(scenePlayersController == null)
		{
			GameObject obj = Utility.GetGameObjectWithNameLink("MainUIObject","TopLeftAnchor/ScenesPlayerPrefab");
			if(obj != null)
			{
				scenePlayersController = obj.GetComponent<ScenesPlayerController>();
			}
		}
		if(scenePlayersController != null)
		{
			scenePlayersController.refreshMode(!StandAloneModel.getCurrMode());
		}
		
		playerInfoDisplay.refreshMode(!StandAloneModel.getCurrMode());
		
		if(missionGuideBtn == null)
		{
			missionGuideBtn = Utility.GetGameObjectWithNameLink("MainUIObject", "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor");
		}
				
		if(missionGuideBtn != null)
		{
			missionGuideBtn.SetActive(!StandAloneModel.getCurrMode());
		}
		// The online top-right group and the offline anchor are always set to opposite states, so
		// only one of them is visible.
		ToprightFunctionGroup.gameObject.SetActive(!StandAloneModel.getCurrMode());
		TopRightAnchor_offline.SetActive(StandAloneModel.getCurrMode());
		
		if(StandAloneModel.getCurrMode())//离线时强制隐藏帮会按钮
		{
			guildBattleBtn.gameObject.SetActive(false);
		}
		
		// The chat entrance is available only online.
		ChatController.Instance.ShowChatEntrance = !StandAloneModel.getCurrMode();
		
		// The player name, head, level, exp and wealth all come straight from the DTO passed in.
		playerInfoDisplay.UpdatePlayerName(dto);
		playerInfoDisplay.UpdatePlayerHeadSprite(dto.iconId, dto.gender);
		playerInfoDisplay.UpdatePlayerLv(dto.grade);
		playerInfoDisplay.UpdatePlayerEXP(dto);
		playerInfoDisplay.OnWealthChanged(dto.wealth);
		
		// These helpers read their state from the models rather than from dto, so they give the
		// same result whichever DTO triggered the refresh.
		setPayBtnAndVipState();
		setActivetyBtnState();
		OnNewGuy();		

		JudgeShowDailyBtnObj();
		
		JudegeShowDailyBossObj();
		JudgeShowDungeonBtnObj();
		
		if(!StandAloneModel.getCurrMode())
		{
			JournalButton.SetActive (FunctionPermissionConst.journal());
		}
		else
		{
			TopRightAnchor_offline.transform.FindChild("Btn_Journal").gameObject.SetActive(FunctionPermissionConst.journal());	
		}
				
		// The point button is hidden on every init; nothing else in this class shows it again.
		PointBtn.SetActive (false);

		// Reapplies the current pet-draw tip state; SetPetDrawTipMarkActive ignores it while
		// offline or without permission.
		SetPetDrawTipMarkActive (PetDrawExUIInfoModel.Instance.showTipMark);
		
		JudeToShowEffect();
		
		// Shows or hides pay welfare and, when it is shown, requests its reward state from the
		// server.
		ReceivePayFinish();
		
		// Both right-hand grids are re-laid out last, after every button above has settled its
		// visibility.
		ToprightFunctionGroup.Reposition();
		RightFunctionGroup.Reposition();
	}
	
	void JudeToShowEffect()
	{
		// Example: online with permission and the flag false, so the flag is set and the effect is
		// spawned. The next call in the same state does nothing. Going offline clears the flag and
		// destroys the instance, so a later return online spawns it again.
		if (!StandAloneModel.getCurrMode() && FunctionPermissionConst.liangYiMen()) {
			if(!petDrawEffectShowing)
			{
				petDrawEffectShowing = true;
				ShowEffect();
			}
		}else {
			petDrawEffectShowing = false;
			DestroyEffect();
		}
	}
	
	void ShowEffect()
	{
		// The spawned instance is handed to Shenlingcj, which stores it in cjEffect.
		ResourcePoolManager.Instance.Spawn(EffectPath,this.Shenlingcj,ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);	
	}
	
	void DestroyEffect()
	{	
		if(cjEffect != null)
		{
			// Destroying the instance and nulling the field keeps a second call from touching a
			// destroyed object.
			Destroy (cjEffect);
			cjEffect = null;
		}
	}
	
	void Shenlingcj(UnityEngine.Object inst)
	{
		// An instance that is not a GameObject leaves cjEffect null, so DestroyEffect has nothing
		// to remove.
		cjEffect = inst as GameObject;
		if(cjEffect != null)
		{
			// Attaches the effect under petDrawBtn with offsets -2.5, 5, -4 and keeps whatever
			// AddPoolChild returns.
			cjEffect = Utility.AddPoolChild(petDrawBtn,cjEffect,-2.5f,5f,-4f);
		}
	}
	
	public void MailTipMark( bool b)
	{
		// An unassigned mark makes this a no-op; otherwise the mark simply follows b.
		if( mailTipMark == null)
		{
			return;
		}
		
		if( b )
		{
			mailTipMark.gameObject.SetActive( true );
			
		}
		
		else if( !b )
		{
			mailTipMark.gameObject.SetActive( false );
		}
	}
	/// <summary>
	/// 打开或关闭PlayerEscortContainer
	/// </summary>
	/// <param name="b">true：打开；false：关闭</param>
	void ShowEscortContainer(com.obrevel.xy.modules.player.dto.PlayerBuffNotify notify, bool b)
	{
		// Stored before the null check, so a later server reply can still use it.
		playerOwnBuffNotify = notify;
		if(escortContainer == null)
		{
			return;
		}
		if(b)
		{
			// Opening uses the escort NPC as ProxyEscortModule holds it right now.
			Npc npc = ProxyEscortModule.GetEscortNpc();
			SetEscortContainer(true);
			escortContainer.SetNotify(notify, npc);
		}
		else
		{
			// A close request does not hide the container here. It fetches the escort DTO again,
			// and the success handler shows the container once more if the server still yields an
			// escort NPC.
			ServiceRequestAction.requestServer(EscortService.getEscortDto(),string.Empty,GetMyEscortDtoSuccess,GetMyEscortDtoFail);
		}
	}
	
	void GetMyEscortDtoSuccess(GeneralResponse e)
	{
		// The reply is stored even when it is not an EscortDto, in which case the cast leaves null
		// in ProxyEscortModule.
		EscortDto dto = e as EscortDto;
		ProxyEscortModule.MyEscortDto = dto;
		Npc npc = ProxyEscortModule.GetEscortNpc();
		// The container is shown only when both an NPC and a remembered notify exist; otherwise it
		// keeps its current state.
		if(npc != null && playerOwnBuffNotify != null)
		{
			SetEscortContainer(true);
			escortContainer.SetNotify(playerOwnBuffNotify, npc);
		}
	}
	
	void GetMyEscortDtoFail(ErrorResponse e)
	{
		TipManager.AddRedTip(e.message);
		// A failed fetch shows the server message and drops any cached escort DTO.
		ProxyEscortModule.MyEscortDto = null;
	}
	
	void WhenEscortTimeUp(PlayerBuffNotify notify)
	{
		// Tears down escort state in order: hide the container, remove the NPC cell, cancel the
		// buff cooldown, clear the path, idle the hero, drop the DTO, then let the path finder
		// choose guidance again.
		SetEscortContainer(false);
		if(PlayerBuffControl.Instance.GetEscortNpcCell() != null)
		{
			NGUITools.Destroy(PlayerBuffControl.Instance.GetEscortNpcCell());
			PlayerBuffControl.Instance.SetEscortNpcCell(null);
		}
		// The red tip appears only when the remaining time is exactly 0; any other value ends the
		// escort without a message.
		if(notify.remainTime == 0)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("押镖时间到，请重新押镖"));
		}
		// The cooldown key is BuffItem.buffStr followed by the buff id, for example buffStr plus
		// 12 for buffId 12.
		CoolDownManager.Instance.CancelCoolDown(BuffItem.buffStr + notify.buffId);
		MissionGuidePathFinder.Instance.ClearNpcPath();
		GameObject heroObj = WorldManager.Instance.GetHeroView();
		if(heroObj != null)
		{
			heroObj.GetComponent<PlayerView>().StopAndIdle();
		}
		ProxyEscortModule.MyEscortDto = null;
		MissionGuidePathFinder.Instance.JudgeMissionOrEscort(true);
	}
	
	void SetEscortContainer(bool b)
	{
		if(escortContainer == null)
		{
			return;
		}
		escortContainer.gameObject.SetActive(b);
		// The treasure controller's parent holds a UITable; setting repositionNow makes it lay out
		// its rows again after the container changes visibility.
		_treasureController.transform.parent.GetComponent<UITable>().repositionNow = true;
	}
	
	
	public void OnPointBtn()
	{
		// The confirmation opens only when CheckNeedBuyPowerPoint(1) says a purchase is needed;
		// otherwise the click does nothing.
		if(AppUtils.CheckNeedBuyPowerPoint(1))
		{
			string msg = I18nMessagesManager.gettext("需要花费20元宝恢复20点体力");
			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("购买体力"), msg, I18nMessagesManager.gettext("购买"), delegate
			{
				AppUtils.BuyPowerPoint();
			},
			I18nMessagesManager.gettext("取消"),null,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL,false);
		}
	}
	public void OnTestBtn()
	{
		ProxyTestModule.OpenWithInfo("hahahaha");
	}
	
	void OnSceneChanged(SceneDto dto)
	{
		// The scene name label is written only in offline mode.
		if(StandAloneModel.getCurrMode())
		{
			ScenesName.text = dto.name;
		}
	}

	public void onScenesName(){
		// The conditions short-circuit left to right, so each later getter runs only after the
		// earlier ones are non-null; scene type 3 never opens the map.
		if((WorldManager.Instance.getWorldModel() != null) &&
		   (WorldManager.Instance.getWorldModel().GetSceneDto() != null)  &&
				    (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap != null) &&
				    (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType != 3))//无双对决
		{	
			UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("世界地图"), I18nMessagesManager.gettext("点击右上角场景名字"));			
			ProxyMapAndScenesModule.Open();
			// DunDIeff lights the circle and always returns true, so the next line always runs and
			// the circle ends up off.
			if(DunDIeff())
			{
				dundi.SetCircleActive(false);
			}
		}
	}
	
	
	void OnAlone()
	{
		if((WorldManager.Instance.getWorldModel() != null) &&
		   (WorldManager.Instance.getWorldModel().GetSceneDto() != null)  &&
				    (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap != null) &&
				    (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType != 3))//无双对决
		{
			UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("世界地图"), I18nMessagesManager.gettext("点击右上角场景名字"));			
			// Same checks as onScenesName, but it opens the offline version of the map.
			ProxyMapAndScenesModule.OffLineOpen();
		}
	}
		
	private void OnTreasureNotify(PlayerTreasureDto treasureDto_)
	{
		// A null DTO or an id that does not parse as a long is logged and ignored.
		if(treasureDto_ == null)
		{
			Debug.LogError("treasureDto == null");
			return ;
		}
		
		long packItemUniqueId = -1;
		if(!long.TryParse(treasureDto_.packItemUniqueId, out packItemUniqueId))
		{
			Debug.LogError(string.Format("Parse Error!!! content:{0}", treasureDto_.packItemUniqueId));
			return ;
		}
			
		Debug.Log("Player ID: " + PlayerModel.Instance.GetPlayer().id + ", Treasure ID : " + treasureDto_.treasureId 
						+",  Treasure packItem UniqueId : " + treasureDto_.packItemUniqueId);
						
		// The tips are shown and the main module is closed only when SetTreasure accepts the id
		// pair. Both green tips use offset -68; the second is built from the Treasure data looked
		// up by id.
		if(_treasureController.SetTreasure(packItemUniqueId, treasureDto_.treasureId))
		{
			TipManager.AddGreenTip(I18nMessagesManager.gettext("藏宝图使用成功,已开启寻宝指引"), -68);
			Treasure tresure = DataCache.getDtoByCls<Treasure>(treasureDto_.treasureId);
			string info = TreasureTipGroup.GetTreasureDescription(tresure);
			TipManager.AddGreenTip(I18nMessagesManager.gettext("宝藏在") + info, -68);
			
			ProxyMainModule.Close();
		}

	}
	
	void OnPlotFinish(int plotId)
	{
		// Finishing a plot can change journal permission, so the button for the current mode is
		// updated.
		if(!StandAloneModel.getCurrMode())
		{
			JournalButton.SetActive (FunctionPermissionConst.journal());
		}
		else
		{
			TopRightAnchor_offline.transform.FindChild("Btn_Journal").gameObject.SetActive(FunctionPermissionConst.journal());	
		}
		ToprightFunctionGroup.Reposition();
	}
	
	private void OnOpenManualButtonClicked()
	{	
		ProxyJournalModule.Open();
	}
	//end 
	
	//充值 vip事件
	/// <summary>
	/// 充值vip状态
	/// </summary>
	void setPayBtnAndVipState()
	{			
		// The VIP level is pushed to the display in both modes before the buttons are decided.
		playerInfoDisplay.OnVip(PlayerModel.Instance.GetVip());
		// The first-pay button appears only online while the first-pay activity is running. The
		// vip button is hidden only in that case, and the else branch shows it again when online.
		if(PlayerModel.Instance.IsFistPayActivety() && !StandAloneModel.getCurrMode())
		{			
			payBtn.SetCircleActive( true );	
			NGUITools.SetActive(vipBtn.gameObject ,false);
			NGUITools.SetActive(payBtn.gameObject, true);	
		}
		else
		{
			payBtn.SetCircleActive( false );	
			NGUITools.SetActive(payBtn.gameObject, false);		
			if(!StandAloneModel.getCurrMode())
			{
				NGUITools.SetActive(vipBtn.gameObject, true);
			}
		}	
		// The activity grid is re-laid out because one of the two buttons may have appeared or
		// disappeared.
		ActivityGroup.Reposition();
	}
	//end
	
	
	
	//活动按钮紫色提示小红点
	void setActivetyBtnState()
	{
		if(StandAloneModel.getCurrMode())
		{
			// Offline, the activity button is left as it is.
			return;
		}
		if(PlayerModel.Instance.HasActivety())
		{			
			NGUITools.SetActive(activityBtn.gameObject, true);
			// The button and its circle are shown together while the model reports an activity;
			// when hidden, only the object is turned off.
			activityBtn.SetCircleActive(true);
		}
		else
		{
			NGUITools.SetActive(activityBtn.gameObject, false);			
		}
		ToprightFunctionGroup.Reposition();
	}
	//end
	
	void OnPayBtnSprite()
	{
		// While the first-pay activity runs, the first-pay panel opens; otherwise the pay panel
		// opens with the argument -10.
		if(PlayerModel.Instance.IsFistPayActivety())
		{
			ProxyPayModule.OpenFirstPay();
		}
		else
		{
			ProxyPayModule.Open(-10);	
		}
	}
	
	void OnActivityBtnSprite()
	{
		ProxyOperatingActivitiesModule.Open();
	}
	
	/// <summary>
	/// 初次充值
	/// </summary>
	public void OnFirstPay()
	{
		if(mallBtnObj == null)
		{
			return;
		}
		// The mall circle stays lit until OpenSingleMallView clears it.
		mallBtnObj.SetCircleActive(true);
	}
	/// <summary>
	/// 打开日常面板
	/// </summary>
	void OpenSingleDailyView()
	{
		// The panel opens only with dailyVitality permission; without it a red tip is shown
		// instead.
		bool b = FunctionPermissionConst.dailyVitality();
		if(b)
		{
			ProxySingleDailyMissionContent.OpenMissionContent();
		}
		else
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("等级不足，日常面板无法开启"));	
		}
		// Renwu always returns true after lighting the circle, so the task circle always ends up
		// off.
		if(Renwu()){
			renwu.SetCircleActive(false);
		}
	}
	
	void OpenSingleMallView()
	{
		if(mallBtnObj != null)
		{
			mallBtnObj.SetCircleActive(false);
		}
		ProxySingleMallNavigatorContent.Open();
	}
	
	void OnEffectDestroy()
	{
	}
	
	/// <summary>
	/// 决定日常按钮是否显示
	/// </summary>
	void JudgeShowDailyBtnObj()
	{		
		// The non-short-circuit | evaluates all four permission checks. The button shows online if
		// any one of them is granted.
		bool _isShow =  FunctionPermissionConst.dailyVitality() |
						FunctionPermissionConst.dailySign() |
						FunctionPermissionConst.dailyInstance() |
						FunctionPermissionConst.dailyBoss();

		if(_isShow && !StandAloneModel.getCurrMode())
		{
			// _isShow is always true on this branch.
			dailyBtn.SetActive(_isShow);
		}else
		{
			dailyBtn.SetActive(false);
		}
	}
	
	/// <summary>
	/// 决定副本按钮是否显示
	/// </summary>
	void JudgeShowDungeonBtnObj()
	{	
		//离线
		if(StandAloneModel.getCurrMode())
		{
			// Offline the dungeon button is always hidden, whatever the permission.
			dungeonBtn.SetActive(false);
			return;
		}
		bool _isShow =  FunctionPermissionConst.dailyInstance();
		dungeonBtn.SetActive(_isShow);
	}
	
	/// <summary>
	/// 决定日常Boss是否开启
	/// </summary>
	void JudegeShowDailyBossObj()
	{	
		if( StandAloneModel.getCurrMode())
		{
			// Offline the daily boss button is hidden; both branches re-lay out the activity grid.
			dailyBossBtn.SetActive(false);
			ActivityGroup.Reposition();
			return;
		}
		bool _isShow =  FunctionPermissionConst.dailyBoss();
		dailyBossBtn.SetActive(_isShow);
		
		ActivityGroup.Reposition();
	}
	
	void OnClickDownLoadBtn()
	{
		ProxyDownloadPanel.Open();
	}
	
	void UpdateDownLoadBtnActive()
	{
		// Offline, only the offline download button can show; the online button and its effect are
		// hidden.
		if(StandAloneModel.getCurrMode())
		{
			downLoadBtnObj_offline.SetActive(ProxyDownloadPanel._needToDownLoad);
			
			downLoadBtnObj.SetActive(false);
			
			if(downLoadBtnEffect != null)
			{
				downLoadBtnEffect.SetActive(false);
			}
			
			return;
		}
		// Online, the offline button is hidden and the online button follows _needToDownLoad.
		downLoadBtnObj_offline.SetActive(false);
		if(downLoadBtnObj != null)
		{
			downLoadBtnObj.SetActive(ProxyDownloadPanel._needToDownLoad);
			ActivityGroup.Reposition();
			
			if(downLoadBtnEffect != null)
			{
				// An effect that already exists is just toggled, so it is spawned only once.
				downLoadBtnEffect.SetActive(ProxyDownloadPanel._needToShowEffect);
			}
			else
			{
				// No effect is spawned while none is needed, so downLoadBtnEffect stays null and a
				// later call can spawn it.
				if(!ProxyDownloadPanel._needToShowEffect)
					return;
				
				string effectPath = "Common/Eff_trail/Eff_trail_142";
				
				ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/"+effectPath,
										(inst)=>
										{										
											GameObject effect = inst as GameObject;
											
											if(effect == null)
												return;
											
											// The spawned effect is stored, so later calls reach
											// the toggle branch instead of spawning again. It is
											// attached at zero offset and scaled to 0.15.
											downLoadBtnEffect = Utility.AddPoolChild(downLoadBtnObj,effect,0,0,0);
											downLoadBtnEffect.transform.localScale = new Vector3(0.15f,0.15f,0.15f);
				
										},
				ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
			}
		}
	}
	
	MainUIHideAnchor mainUIHideAnchor;
	
	void OnBossView()
	{
		// Scene type 7 uses its own confirmation text; both branches enter
		// BossModel.Instance.sceneId only after the player confirms.
		if(WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType ==7)    //正在迷宫里
		{
			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("进入岁阴秽土将放弃本次迷宫，是否确定？"),
				I18nMessagesManager.gettext("确定"), delegate {
					WorldManager.Instance.Enter(BossModel.Instance.sceneId);
				}, I18nMessagesManager.gettext("取消"));
		}
		else
		{
			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("前往百邪侵岁，封妖屠魔，是否确定？"),
				I18nMessagesManager.gettext("确定"), delegate {
					WorldManager.Instance.Enter(BossModel.Instance.sceneId);
				}, I18nMessagesManager.gettext("取消"));
		}
	}
	
	/// <summary>
	/// 更新聚宝盆按钮状态
	/// </summary>
	void UpdateJubaoBtnState()
	{	
		bool btnActive = false;
		bool effectActive = false;
		
		// The twinkle always follows hasRebate. Overdue and bought gives a button with no effect;
		// overdue and not bought gives no button; not overdue gives a button, with the effect when
		// not bought.
		bool twinkleActive = ProxyJuBaoPotModule.hasRebate;
		if(ProxyJuBaoPotModule.overdue)//过期
		{
			if(ProxyJuBaoPotModule.isbuy)//可领取
			{
				btnActive = true;
			}
		}
		else//未过期
		{
			btnActive = true;
			
			if(!ProxyJuBaoPotModule.isbuy)//可领取
			{
				effectActive = true;
			}
		}
		
		SetJubaoBtnState(btnActive,effectActive,twinkleActive);
	}
	
	#region boss
	
	void OnBossActivityEnter(bool b)
	{
		// b decides visibility, but the circle is lit in both cases.
		NGUITools.SetActiveSelf(bossBtn.gameObject, b);
		
		bossBtn.SetCircleActive(true);
		ActivityGroup.Reposition();
	}
	
	void OnBossActivityEnd()
	{
		// The circle is cleared before the button is hidden, so it starts off the next time the
		// button appears.
		bossBtn.SetCircleActive(false);
		NGUITools.SetActiveSelf(bossBtn.gameObject, false);
		ActivityGroup.Reposition();
	}
	#endregion
	//activitytips
	GameObject m_ActivityTipsItemPrefab;
	/// <summary>
	/// 更新ActivityTipsGroup
	/// </summary>
	public void UpdateActivityTipsItem()
	{		
		//销毁
		for(int i=0; i<activityTipsItemList.Count; ++i)
		{
			// Every previously spawned tip item is destroyed first, even offline, so items never
			// pile up across updates.
			Destroy(activityTipsItemList[i]);
		}
		activityTipsItemList.Clear();
		
		if(StandAloneModel.getCurrMode())
		{
			// Offline no items are rebuilt; the grid is only flagged to re-lay out.
			ActivityGroup.repositionNow = true;
			return;
		}
		
		//重新添加
		ActivityTipsMessageList list = ActivityTipsModel.Instance.GetActivityTipsList();
		// Items are built only for a non-null list with at least one entry.
		if(list != null && list.list.Count > 0)
		{
			for(int i=0;i<list.list.Count;i++)
			{
				GameObject _cellObj= NGUITools.AddChild(ActivityGroup.gameObject,m_ActivityTipsItemPrefab);
				
				activityTipsItemList.Add(_cellObj);
				
				// Items are named by index, for example the third entry becomes z_2_ActivityTips.
				_cellObj.name = string.Format("z_{0}_ActivityTips",i);
				ActivityTipsItem _proxy = _cellObj.GetComponent<ActivityTipsItem>();
				_proxy.InitItem(list.list[i]);
				
				//特效
				string effectPath = "Common/Eff_trail/Eff_trail_142";
				// The callback captures this iteration's _cellObj, because it is declared inside
				// the loop, so each effect is parented to its own cell. It is placed at zero
				// offset with scale 0.6 and is destroyed with the cell on the next update.
				ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/"+effectPath,
										(inst)=>
										{
											GameObject effect = inst as GameObject;
											if(effect != null)
											{
												Transform trans = effect.transform;
												trans.parent = _cellObj.transform;
												trans.localPosition = Vector3.zero;
												trans.localScale = new Vector3(0.6f,0.6f,0.6f);
											}
							}, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
			}
			
			ActivityGroup.Reposition();
		}
	}
	
	void OnActivityTipsBtnSprite()
	{
		ProxyOperatingActivitiesModule.OpenActivityTips();
	}
	//end
	
	#region 新手礼包
	
	/// <summary>
	/// 更新GoldBtn的状态
	/// </summary>
	public void OnNewGuy()
	{
		NewGuyBenefitDto dto = PlayerModel.Instance.getNewGuyBenefitDto();
		// With no DTO, or no time left, the new-guy tab is turned off and reward flag 0 keeps its
		// old value.
		if(dto == null || dto.remainTime == 0)
		{
			ProxyNewBiePanel.newGuyTabToggle = false;
			UpdateNewBieBtnState();
			return;
		}
		ProxyNewBiePanel.newGuyTabToggle = true;
		// Flag 0 is set when the gold cooldown is 0 and goldTimes is at most maxGoldTimes. For
		// example, goldCd 0, goldTimes 3 and maxGoldTimes 3 gives true.
		if(dto.goldCd == 0 && dto.goldTimes <= dto.maxGoldTimes)
		{
			ProxyNewBiePanel.rewardFlags[0] = true;
		}
		else
		{
			ProxyNewBiePanel.rewardFlags[0] = false;
		}
		UpdateNewBieBtnState();
	}
	
	/// <summary>
	/// 设置新手七天按钮状态
	/// </summary>
	public void SetNewGuyAchievementSprite(bool btnActive,bool effectActive = false)
	{
		// The seven-day tab owns reward flag 1.
		ProxyNewBiePanel.sevenDayTabToggle = btnActive;
		ProxyNewBiePanel.rewardFlags[1] = effectActive;
		UpdateNewBieBtnState();
	}
	
	/// <summary>
	/// 设置聚宝盆按钮状态
	/// </summary>
	public void SetJubaoBtnState(bool btnActive,bool effectActive = false,bool twinkleActive = false)
	{
		ProxyNewBiePanel.juBaoPotTabToggle = btnActive;
		// The treasure pot tab owns reward flag 2, lit when either the effect or the twinkle is
		// wanted.
		ProxyNewBiePanel.rewardFlags[2] = effectActive | twinkleActive;
		UpdateNewBieBtnState();
	}
	
	/// <summary>
	/// 更新主界面的新手礼包按钮状态
	/// </summary>
	public void UpdateNewBieBtnState()
	{	
		// The button's circle is wanted when any of reward flags 0 to 3 is set.
		bool showEffect = ProxyNewBiePanel.rewardFlags[0] ||
							ProxyNewBiePanel.rewardFlags[1] ||
							ProxyNewBiePanel.rewardFlags[2] ||
							ProxyNewBiePanel.rewardFlags[3];
		
		//动天府
		bool needShowDongTianFuBtn = PlayerModel.Instance.DongTianFuDid > 0 
									&& PlayerModel.Instance.remainTime > 0
									&& FunctionPermissionConst.DongTianFd();
		
		// Each tab counts only when its toggle and its permission are both true.
		bool needShowNewGuyTab = ProxyNewBiePanel.newGuyTabToggle && FunctionPermissionConst.NewGuyTabToggle();
		bool needShowSevenDayTab = ProxyNewBiePanel.sevenDayTabToggle && FunctionPermissionConst.SevenDayTabToggle();
		bool needShowJubaoTab = ProxyNewBiePanel.juBaoPotTabToggle && FunctionPermissionConst.JuBaoPotTabToggle();
		if(newBieBtn != null)
		{
			bool offline = StandAloneModel.getCurrMode();
			// Online, the button shows if the DongTianFu entry or any tab qualifies. For example,
			// only the seven-day tab enabled and permitted still shows it.
			NGUITools.SetActive(newBieBtn.gameObject, !offline && 
														(needShowDongTianFuBtn || 
														needShowNewGuyTab || 
														needShowSevenDayTab || 
														needShowJubaoTab));
			// The circle also needs NewGuyTabToggle permission, so the flags alone cannot light
			// it.
			newBieBtn.SetCircleActive(!offline && showEffect && FunctionPermissionConst.NewGuyTabToggle());
		}
		
		ActivityGroup.Reposition();
	}
	#endregion
	
	void OnUpgradeRewardInit()
	{
		upgradeRewardButton.Refresh ();
	}

	void OnNewBieView()
	{
		ProxyNewBiePanel.Open();
	}
	
	private void OnOpenJournalButtonClicked()
	{	
		ProxyJournalModule.Open();
	}
	
	#region 在线领取
	void GetOnLineBonusData()
	{
		// Online, the bonus state comes from the server. Offline, the button and its circle are
		// hidden directly.
		if(!StandAloneModel.getCurrMode())
		{
			ServiceRequestAction.requestServer(OnlineBonusService.onlineBonus() ,"getOnlineBonusData", GetOnlineBonusDataSuccess, GetOnlineBonusDataFail);
		}
		else
		{
			if(onLineRewardBtn == null)
			{
				return;
			}
			onLineRewardBtn.SetCircleActive(false);
			onLineRewardBtn.gameObject.SetActive(false);
			ActivityGroup.Reposition();
		}
	}
	
	void GetOnlineBonusDataSuccess(GeneralResponse e)
	{
		PlayerOnlineBonusDto dto = e as PlayerOnlineBonusDto;
		SetOnlineRewardContent(dto);
	}

	void SetOnlineRewardContent(PlayerOnlineBonusDto onlineBonusDto)
	{
		// A null reply, including one that is not a PlayerOnlineBonusDto, hides the button.
		if(onlineBonusDto != null)
		{
			SetOnlineRewardBtnActive(true);
			// With 0 seconds left the reward can be claimed at once; otherwise a countdown runs
			// with WhenTimeFinish as its finish callback.
			if(onlineBonusDto.remainTime == 0)
			{
				onLineRewardBtn.SetCircleActive(true);
				WhenTimeFinish();
			}
			else
			{
				if(onLineRewardBtn != null)
				{
					onLineRewardBtn.SetTimeLbl("OnlineRewardTime", onlineBonusDto.remainTime, WhenTimeFinish);
				}
			}				
		}
		else
		{
			SetOnlineRewardBtnActive(false);
		}
	}

	void WhenTimeFinish()
	{
		onLineRewardBtn.SetText(string.Empty);
		// This flag is what lets OnClickOnlineReward send the claim request.
		_getOnlineReward = true;
	}
	
	private bool _getOnlineReward;
	
	void GetOnlineBonusDataFail(ErrorResponse e)
	{
		TipManager.AddRedTip(e.message);
		
		SetOnlineRewardBtnActive(false);
	}
	
	void SetOnlineRewardBtnActive(bool b)
	{
		if(onLineRewardBtn == null)
		{
			return;
		}
		onLineRewardBtn.gameObject.SetActive(b);
		ActivityGroup.Reposition();
	}

	void OnClickOnlineReward()
	{
		// Clicks before the countdown ends only show a red tip.
		if(!_getOnlineReward)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("倒计时结束才可以领取奖励"));
			return;
		}
		ServiceRequestAction.requestServer(OnlineBonusService.receive(),"ReceiveOnlineReward", ReceiveOnlineRewardSuccess, ReceiveOnlineRewardFail);
	}
	
	void ReceiveOnlineRewardSuccess(GeneralResponse e)
	{
		// After a claim the flag and circle are reset, and the returned DTO starts the next
		// countdown; a null DTO hides the button.
		_getOnlineReward = false;
		onLineRewardBtn.SetCircleActive(false);
		PlayerOnlineBonusDto dto = e as PlayerOnlineBonusDto;
		if(dto == null)
		{
			SetOnlineRewardBtnActive(false);
			return;
		}		
		if(onLineRewardBtn != null)
		{
			onLineRewardBtn.SetTimeLbl("OnlineRewardTime", dto.remainTime, WhenTimeFinish);
		}
	}
	
	void ReceiveOnlineRewardFail(ErrorResponse e)
	{
		TipManager.AddRedTip(e.message);
	}
	
	void DailyTipMarkActive(bool b)
	{
		if(dailyTipMark == null)
		{
			return;
		}
		// The mark and its scale tween are switched on and off together.
		dailyTipMark.gameObject.SetActive(b);
		
		dailyTweenScale.enabled = b;
	}
	#endregion	
	
	
	#region Guild
	
	void OnHasGuildBattleActivety()
	{
		if(StandAloneModel.getCurrMode())
		{
			return;
		}
		// The battle button appears only online, when it is assigned, a forecast exists and the
		// player has GuildBattle permission.
		if(guildBattleBtn != null
		   && GuildBattleModel.Instance.getGuildBattleForecast() != null 
			&& FunctionPermissionConst.GuildBattle())
		{
			NGUITools.SetActiveSelf(guildBattleBtn.gameObject, true);

			guildBattleBtn.SetCircleActive(true);
			ActivityGroup.Reposition();
			
			// The countdown starts only when time remains; at 0 the label is left untouched.
			if(GuildBattleModel.Instance.getGuildBattleForecast().remainTime > 0)
			{
				guildBattleBtn.SetTimeLbl("guildBattleTime", GuildBattleModel.Instance.getGuildBattleForecast().remainTime, WhenGuildBattleTimeFinish);
			}
		}
	}
	
	void OnGuildBattleEnd()
	{
		if(StandAloneModel.getCurrMode())
		{
			return;
		}
		guildBattleBtn.SetCircleActive(false);
		NGUITools.SetActiveSelf(guildBattleBtn.gameObject, false);
		ActivityGroup.Reposition();
		
		// When the battle ends its button is hidden and the rank button is offered in its place,
		// subject to its own permission.
		OnShowGuildBattleRankBtn();
	}
	
	void OnShowGuildBattleRankBtn()
	{
		if(StandAloneModel.getCurrMode())
		{
			return;
		}
		
		if(guildBattleRankBtn != null
			&& FunctionPermissionConst.guildBattleRank())
		{
			NGUITools.SetActiveSelf(guildBattleRankBtn.gameObject,true);
			ActivityGroup.Reposition();
		}
	}
	
	void OnHideGuildBattleRankBtn()
	{
		if(StandAloneModel.getCurrMode())
		{
			return;
		}
		
		if(guildBattleRankBtn != null)
		{
			NGUITools.SetActiveSelf(guildBattleRankBtn.gameObject,false);
			ActivityGroup.Reposition();
		}
	}
	
	void OnClickGuildBattleRankBtn()
	{
		ProxyGuildModule.OpenGuildBattleRank();
	}
	
	void WhenGuildBattleTimeFinish()
	{
		// Clears the countdown text when the guild battle timer reaches zero.
		guildBattleBtn._timeLbl.text = string.Empty;
	}
	
	void OnClickGuildBattleActivety()
	{		
		// Players without a guild get a red tip. In scene type 7 entering the battle needs
		// confirmation; elsewhere the battle scene is entered at once.
		if(!PlayerModel.Instance.hasGuild())
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("您还没有加入帮会"));
			return;
		}
		if(WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType ==7)	//正在迷宫里
		{
			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("进入帮战将放弃本次迷宫，是否确定？"),
				I18nMessagesManager.gettext("确定"), delegate {
					WorldManager.Instance.Enter(GuildBattleModel.Instance.getGuildBattleForecast().sceneId);
				}, I18nMessagesManager.gettext("取消"));
		}
		else
		{
			WorldManager.Instance.Enter(GuildBattleModel.Instance.getGuildBattleForecast().sceneId);
		}
	}
	
	
	//初始化玩家数据处理函数，在加载完后再做请求
	void AfterInitUserData()
	{
		// The online bonus is requested only here, once user data has loaded, and again on
		// re-login.
		GetOnLineBonusData();				//在线领取
		
		BaseUIInfoManager.Instance.JugdeDailyMark();
		
		// Pushes the current dungeon tip state through the callback, which reaches
		// DungeonTipMarkActive because Start attached it.
		DailyCopyUIInfoModel.Instance._callBackTipMarkState(DailyCopyUIInfoModel.Instance.showTipMark);

		// The upgrade reward button starts hidden after user data loads.
		upgradeRewardButton.Visible = false;
	}
	#endregion
	
	/////PetDraw
	void SetPetDrawTipMarkActive(bool b)
	{
		// Without permission, or offline, the request is ignored and the mark keeps its previous
		// state.
		if(!FunctionPermissionConst.liangYiMen() || StandAloneModel.getCurrMode())
		{
			return ;
		}
		
		if(lymTipMark == null)
		{
			return ;
		}
		lymTipMark.SetActive(b);
	}
	
	void OnPetDrawBtn()
	{
		ProxyPetDrawModule.Open();
	}
	public void OnOptionsClick(){
		ProxySingleDailyMissionContent.OpenSysContent();
	}
	public void OnSocialClick(){
		ProxySingleDailyMissionContent.OpenSocialContent();
	}
	public void OnPayWelfare(){
		ProxyPayWelfareMoudle.OpenPayWelfareMoudle();
	}
	
	public void ReceivePayFinish(){
		// Online with Wealfare permission, the button is shown and its reward state is requested;
		// otherwise the button and its circle are both turned off.
		if(FunctionPermissionConst.Wealfare() && !StandAloneModel.getCurrMode())
		{
			paywelfare.gameObject.SetActive(true);
			ActivityGroup.Reposition();
			ServiceRequestAction.requestServer(GoldWelfareService.welfare(),"玩家充值信息",ReceivePaySucces);
		}
		else
		{
			paywelfare.gameObject.SetActive(false);
            paywelfare.SetCircleActive(false);
		}
		// The grid is flagged for re-layout in both cases.
		ActivityGroup.repositionNow = true;
	}
	
	void ReceivePaySucces(GeneralResponse e)
	{
		PlayerGoldWelfareDto dto = e as PlayerGoldWelfareDto;
		for(int i = 0;i < dto.payWelfares.Count;i++)
		{
			if(dto.payWelfares[i].stat == 0)
			{
				paywelfare.SetCircleActive(true);
			}
			else
			{
				paywelfare.SetCircleActive(false);
			}
		}
	}
	
	
	/// <summary>
	/// 副本按钮事件
	/// </summary>
	public void OnDungeonClick()
	{
		bool b = FunctionPermissionConst.dailyInstance();
		if(b)
		{
			// The daily content opens first, then its dungeon table is selected.
			ProxySingleDailyMissionContent.OpenDailyContent();
			ProxySingleDailyMissionContent.OpenDungeonTable();
		}
		else
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("等级不足，副本面板无法开启"));	
		}
	}
	/// <summary>
	/// Boss副本按钮
	/// </summary>
	void OnDailyBossClick()
	{
		// The boss content opens only with dailyBoss permission; without it a red tip is shown.
		bool b = FunctionPermissionConst.dailyBoss();
		if(b)
		{
			ProxySingleDailyMissionContent.OpenBossContent();
		}
		else
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("等级不足，副本面板无法开启"));	
		}
	}
	
	void DungeonTipMarkActive(bool _active){
		if(dungeonTipMark == null)
		{
			return;
		}
		dungeonTipMark.gameObject.SetActive(_active);
		// The mark and its scale tween are switched on and off together.
		dungeonTweenScale.enabled = _active;
	}
	
	void OnEnable()
	{
		// The activity grid is re-laid out each time this component is enabled, since buttons may
		// have changed while it was disabled.
		ActivityGroup.Reposition();
	}
	
	void OnVoice()
	{
		ProxyVoiceRecognitionModule.Open();
	}
		
	void OnFacebookBind()
	{
		// The loading tip is shown before the login call; LoginCallback stops it on an error or a
		// cancelled login.
		RequestLoadingTip.Show(string.Empty, false,true);
		FB.Login(string.Empty,LoginCallback);
	}
	
	private void LoginCallback(FBResult result) 
	{
		// An error is checked first, then whether login actually happened; only a logged-in result
		// stores the user id and access token.
		if (result.Error != null) 
		{
			RequestLoadingTip.Stop();
			lastResponse = "Error Response:\n" + result.Error;
		}
		else if (!FB.IsLoggedIn) 
		{
			RequestLoadingTip.Stop();
			lastResponse = "Login cancelled by Player";
		}
		else 
		{
			lastResponse = "Login was successful!";
			
			GameDebuger.Log("@绑定Facebook账号 ：uidLogin :"+FB.UserId.ToString() ,true);
			bindFacebookUid = FB.UserId.ToString();
			bindFacebookToken = FB.AccessToken.ToString();
		}
		
		GameDebuger.Log("lastResponse "+lastResponse,true);
	}
	
	private void OnBindResponse(GeneralResponse response)
	{	
	}
	
	private void MissionUiSp(PlayerMissionDto playermissionDto)
	{
		// Only offline does the status change the colour: status 2 gives white, status 1 gives
		// grey (0.667), and other values leave it unchanged.
		if(StandAloneModel.getCurrMode())
		{
			if(playermissionDto.status == 2)
			{
				missionSprite.color = new Color(1,1,1);
			}
			else if(playermissionDto.status == 1)
			{
				missionSprite.color = new Color(0.6666667f,0.6666667f,0.6666667f);
			}
		}
	}
	
	/// <summary>
	/// Starts true because the UI begins on screen; MainUI_Show compares requests against it.
	/// </summary>
	private bool m_IfShowMainUI = true;
	
	/// <summary>
	/// Set while an anchor tween runs; the bottom-left tween's completion handler clears it.
	/// </summary>
	private bool m_MoveLock = false;
	
	/// <summary>
	/// On-screen positions saved by MainUIMoveOut, so MainUIMoveIn can tween back to them.
	/// </summary>
	private Vector3 _topLeftOriPos;
	
	private Vector3 _topRightOriPos;
	
	private Vector3 _bottomLeftOriPos;
	
	public bool MainUI_Show(bool _show)
	{
		// While anchors are moving, the request is refused with false and the state is left
		// unchanged.
		if(m_MoveLock)
			return false;
		
		// A tween runs only on a real change. For example, hiding twice moves once and the second
		// call still returns true.
		if(_show && !m_IfShowMainUI)
		{
			MainUIMoveIn();
		}
		else if(!_show && m_IfShowMainUI)
		{
			MainUIMoveOut();
		}
		
		m_IfShowMainUI = _show;
		
		return true;
	}
	
	private void MainUIMoveOut()
	{
		m_MoveLock = true;
		
		// The positions are saved before any tween, and the UIAnchor components are disabled so
		// they cannot snap the anchors back during or after the move.
		_topLeftOriPos = _topLeftAnchor.transform.localPosition;
		
		_topRightOriPos = _topRightAnchor.transform.localPosition;
		
		_bottomLeftOriPos = _bottomLeftAnchor.transform.localPosition;
		
		_topLeftAnchor.GetComponent<UIAnchor>().enabled = false;
		
		_topRightAnchor.GetComponent<UIAnchor>().enabled = false;
		
		_bottomLeftAnchor.GetComponent<UIAnchor>().enabled = false;
		
		// The anchors move 300 units left, right and down. The bottom-left tween is the longest at
		// 0.32 s, so its completion callback runs last and releases the lock.
		iTween.MoveTo(_topLeftAnchor, iTween.Hash("islocal", true, "x", _topLeftOriPos.x - 300 , "easetype", "linear", "time", 0.3f));
		
		iTween.MoveTo(_topRightAnchor, iTween.Hash("islocal", true, "x", _topRightOriPos.x + 300, "easetype", "linear", "time", 0.31f));
		
		iTween.MoveTo(_bottomLeftAnchor, iTween.Hash("islocal", true, "y", _bottomLeftOriPos.y - 300, "easetype", "linear", "time", 0.32f,"oncompletetarget",gameObject,"oncomplete","OnMoveOutComplete"));
		
	}
	
	private void OnMoveOutComplete()
	{
		m_MoveLock = false;
	}
	
	private void MainUIMoveIn()
	{
		// Tweens back to the positions saved at move-out; MainUI_Show reaches this only after a
		// move-out, because the state starts as shown.
		m_MoveLock = true;
		
		iTween.MoveTo(_topLeftAnchor, iTween.Hash("islocal", true, "x", _topLeftOriPos.x, "easetype", "linear", "time", 0.3f));
		
		iTween.MoveTo(_topRightAnchor, iTween.Hash("islocal", true, "x", _topRightOriPos.x, "easetype", "linear", "time", 0.31f));
		
		iTween.MoveTo(_bottomLeftAnchor, iTween.Hash("islocal", true, "y", _bottomLeftOriPos.y , "easetype", "linear", "time", 0.32f,"oncompletetarget",gameObject,"oncomplete","OnMoveInComplete"));
	}
	
	private void OnMoveInComplete()
	{		
		m_MoveLock = false;
		
		// The UIAnchor components are turned back on only after arrival, so they do not fight the
		// tween.
		_topLeftAnchor.GetComponent<UIAnchor>().enabled = true;

		_topRightAnchor.GetComponent<UIAnchor>().enabled = true;

		_bottomLeftAnchor.GetComponent<UIAnchor>().enabled = true;
	}
	#region 图标亮
	public bool Friendeff()
	{
		// Each glow method lights its button's circle and always returns true.
		friend.SetCircleActive(true);
		return true;
	}
	public bool DunDIeff()
	{
		dundi.SetCircleActive(true);
		return true;
	}
	public bool JiNengeff()
	{
		jineng.SetCircleActive(true);
		return true;
	}
	public bool Playereff()
	{
		player.SetCircleActive(true);
		return true;
	}
	public bool Renwu()
	{
		renwu.SetCircleActive(true);
		return true;
	}
	#endregion
}
