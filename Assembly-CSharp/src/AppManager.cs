/*
 * Boots and drives the game client from one persistent object. Awake registers the instance and
 * sets up the UI manager. The first Update runs the one-time manager setup, loads the player's
 * data and calls GoStartGame. That either enters the world at once or, in NewPlayerMode, runs the
 * opening sequence: logo level, role creation, opening plot 1601013 on map 800, a scripted battle,
 * plot 1601014, then StartGame. GotoLoginScene tears the session down and returns to login. A
 * later InitAppManager reuses the hidden object through ReInitAppManager.
 */
using UnityEngine;
using System;
using cn.gecko.broadcast;
using System.Collections;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.game.dto;

public class AppManager : MonoBehaviour
{
	public static bool DebugMode = false;
	public static bool TestMode = false;
	public static bool SkillConfigMode = false;

	/// <summary>
	/// GoStartGame reads this: when true, the opening sequence runs instead of entering the world
	/// directly.
	/// </summary>
	public static bool NewPlayerMode = false;
	
	//加载数据标志。
	private bool Init = false;

	/// <summary>
	/// The role creation panel and its ChoseRole are created by CreateNewPlayer and released by
	/// DestroyRoleCreate.
	/// </summary>
	private GameObject SetRoleGO;
	private ChoseRole mChoseRole;
	private UISprite _manualItemSprite;
	
	/// <summary>
	/// Stays null until the first InitAppManager call. After that it is kept, and later calls only
	/// re-initialise it.
	/// </summary>
	public static GameObject AppManagerGO = null;
	
	/// <summary>
	/// Assigned in Awake; the else branch of InitAppManager depends on it.
	/// </summary>
	public static AppManager Instance;

	public static string AppManagerPrefabPath = "Prefabs/App/AppManager";
	/// <summary>
	/// The first call spawns the pooled prefab and clones it; the clone becomes AppManagerGO. Later
	/// calls skip creation and run ReInitAppManager on the existing instance.
	/// </summary>
	public static void InitAppManager()
	{
		if (AppManagerGO == null) {
			GameObject AppManagerGoTemp = ResourcePoolManager.Instance.SpawnUIPrefab(AppManagerPrefabPath) ;
			GameObject AppManagerPrefab = UnityEngine.Object.Instantiate(AppManagerGoTemp) as GameObject;
			AppManagerPrefab.name = "AppManager";
			AppManagerPrefab.transform.localPosition = Vector3.zero;
			AppManagerPrefab.transform.localRotation = Quaternion.identity;
			AppManagerPrefab.AddComponent<VertMinusCameraFOV>();//调整局部粒子镜头效果
			AppManagerGO = AppManagerPrefab;
		} else {
			Instance.ReInitAppManager();
		}
	}

	public static void HideAppManager()
	{
		if (AppManagerGO != null)
		{
			AppManagerGO.SetActive(false);
		}
	}

	/// <summary>
	/// Repeats the per-player part of the first-frame setup in Update (story setup, user data,
	/// GoStartGame) without the one-time manager Setup calls. It also reactivates the object that
	/// HideAppManager deactivated.
	/// </summary>
	public void ReInitAppManager()
	{
		//更新剧情对象实例
		SceneStoryManager.Instance.Setup(PlayerModel.Instance.GetPlayer().playerPlots);


		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		// The grade's ExpGrade row is reloaded from the data cache before the DTO is pushed back,
		// so it matches the current grade.
		player.expGrade = DataCache.getDtoByCls<ExpGrade>(player.grade);
		PlayerModel.Instance.UpdateDto(player);

		InitUserData();

		AppManagerGO.SetActive(true);
		WorldView.FirstEnter = true;
		
		GoStartGame();
	}

	/// <summary>
	/// Teardown order: stop connection checking, log out only while the socket link is open,
	/// destroy the login, story, battle and world managers, clear the player data and role panel,
	/// hide this object, reload the data cache, reset the camera, then start login.
	/// </summary>
	public void GotoLoginScene()
	{
		XSocketMsgSyn.CheckConnected = false;
		UIManager.Instance.UIMode = UIManager.UI_MODES.WORLD;
		if (XSocket.IsOnLink) {
			ServiceRequestAction.requestServer(PlayerService.logout(), string.Empty);
		}
		LoginManager.Instance.destroy(true);
		UIManager.Instance.CloseOtherModule();
		
		
		
		SceneStoryManager.Instance.ForceDestroy();
		BattleManager.Instance.ForceDestroy();
		WorldManager.Instance.ForceDestroy();
		
		DestroyUserData();
		DestroyRoleCreate();
		
		HideAppManager();
		
		DataManager.getInstance().PreLoadDataCache();
				
		LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().CleanCamera();
		Login.StartLogin();

		AppUtils.PlayMusic("music_scenes/music_story_1");
	}
	
	/// <summary>
	/// DontDestroyOnLoad keeps this object alive across level loads, such as the plot_logo level
	/// loaded in GoStartGame.
	/// </summary>
	private void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
		Instance = this;

		UIManager.Instance.Setup();
	}

	private void Start()
	{
		// Setup is deferred to the first Update after Start.
		Init = true;

	}

	//加载
	private void Update()
	{
		// The flag is cleared first, so this block runs only once.
		if(Init)
		{
			Init = false;
			if (StandAloneModel.getCurrMode ()) {
				PlayerAchievePoints.Instance.GetPlayerAchLastPoints ();
			}
			SystemSetting.Setup();
			LayerManager.Instance.Setup();
			MapUnitPoolManager.Instance.Setup();
			TimerManager.Setup();
			GamePauseController.Instance.Setup();
			
			BattleManager.Instance.InitData();
			
			GuideManager.Instance.Setup();
			
			TipManager.Setup();
			
			AudioManager.Instance.Setup();


			
			//隐藏基本UI
			UIManager.Instance.HideBaseUI();
			UIManager.Instance.HideChatView();

			//更新剧情对象实例
			SceneStoryManager.Instance.Setup(PlayerModel.Instance.GetPlayer().playerPlots);
			
			ListenerRegister.Setup();
			
			UpgradeRewardController.Instance.Setup();
			
			// This runs the same InitUserData then GoStartGame sequence as ReInitAppManager.
			InitUserData();
			
			GoStartGame();

			TimingNoticeManager.Instance.Setup();

			PlayerModel.Instance.UpdateDownLoadBtnInMianUI ();
        }
	}

    /// <summary>
    /// In NewPlayerMode it hides the UI layer, stops audio and loads the logo level. Otherwise it
    /// goes straight to StartGame.
    /// </summary>
    private void GoStartGame()
	{
		if (NewPlayerMode)
		{
			UIManager.Instance.HideBaseUI();
			
			gameObject.transform.FindChild("UILayer").gameObject.SetActive(false);
			
			WorldManager.GameStartPlotMode = true;
			
			AudioManager.Instance.StopAll();
			
			
			//logo先于场景加载好UI信息回调会比OnLoadLevelFinishHandler迟,那么logo的带消失效果会比场景晚出现,特意加载logo.
			ResourceLoader.LoadLevelAsync("plot_logo",null,null,AssetbundeMsgSyn.AfterLoadLevelFinishBehavior.Immediately_Init_SceneObj);
			//如果需要logo正确全能在loadLevel之后调用
			Invoke("AfterLogoShow", 1f);
			
		}
		else
		{
            StartGame();
		}
	}

	
	/// <summary>
	/// Refreshes each per-player model and manager, then calls PlayerModel's init callback. The
	/// month card request is skipped in standalone mode.
	/// </summary>
	private void InitUserData()
	{
		PayInfoModel.Instance.Setup();

		if (!StandAloneModel.getCurrMode ()) {
			MonthCardModel.Instance.SetupPlayerMonthCardInfo (); //暂时从这里请求 月卡信息
		}

		PetCageModel.Instance.UpDate ();
		PacketModel.Instance.update ();
		GuildModel.Instance.upDateGuildInfo (null);
		PlayerGoodsModel.Instance.Setup();
		LingxiBeidouManager.Instance.Setup ();
		ActiveManager.Instance.Setup ();
		UITalentManger.Instance.Setup ();
		ProxySevenDayActivityModule.CheckNewGuyAciviement();
		TreasureManager.Instance.Setup();
		
		PlayerModel.Instance.CallBackWhenInitUserData();

		SystemSetting.SetTimeScale(false, 1);
	}
	
	/// <summary>
	/// Clears the per-player state that InitUserData and play built up, so the next login starts
	/// empty.
	/// </summary>
	private void DestroyUserData()
	{
		GuideManager.Instance.CleanGuideIcon();
		
		LingxiBeidouManager.Instance.Destroy();
		ActiveManager.Instance.Destroy();
		JournalInfoModel.Instance.Destroy();
		PetCageModel.Instance.CurrPet = null;
		CoolDownManager.Instance.ClearAllCoolDownData();
		
		//每次离开游戏时，清除相应数据
		UpgradeRewardController.Instance.Clear();
		
		
	}
	
	/// <summary>
	/// The SceneLayer object of map 800, found after the opening map load. OnBattleResult
	/// reactivates it, and it is destroyed when plot 1601014 finishes.
	/// </summary>
	private GameObject _startPlotSceneLayer;
	
	/// <summary>
	/// Loads map 800. The result arrives through the loader's loadMapFinish callback.
	/// </summary>
	private void StartPlot()
	{
		
		WorldMapLoader wml = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
		wml.loadMapFinish = OnLoadMapFinish;		
		wml.LoadMap(800);
	}
	
	/// <summary>
	/// Acts only when allFinish is true. It clears loadMapFinish so later map loads do not re-enter
	/// here, turns the world camera and UI layer on, then plays plot 1601013 with OnStartPlotFinish
	/// subscribed.
	/// </summary>
	private void OnLoadMapFinish(bool allFinish)
	{
		if (allFinish)
		{
			_startPlotSceneLayer = GameObject.Find("SceneLayer");
			MapDataInfo mapD = MapLoader.Instance.loadData("800");
			
			AppUtils.SetMapFog("800",mapD);
			
			WorldMapLoader wml = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
			wml.loadMapFinish = null;
			
			LayerManager.Instance.getWorldCameraObj().SetActive(true);
			LayerManager.Instance.getWorldCamera().enabled = true;
			
			gameObject.transform.FindChild("UILayer").gameObject.SetActive(true);
			
			SceneStoryManager.Instance.OnPlotFinish += OnStartPlotFinish;
			SceneStoryManager.Instance.PlayStory(1601013,true);
		}
	}
	
	/// <summary>
	/// Every finished plot is recorded on the server and sent to analytics. Plot 1601013 requests
	/// the opening battle. Plot 1601014 unsubscribes, pushes the player DTO, destroys the scene
	/// layer and enters the game. Any other id is only recorded.
	/// </summary>
	private void OnStartPlotFinish(int plotId)
	{
		//隐藏基本UI
		UIManager.Instance.HideBaseUI();
		ServiceRequestAction.requestServer(PlotService.record(plotId), "");
		
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("游戏剧情_")+plotId);
		if (plotId == 1601013)
		{
			ServiceRequestAction.requestServer(ExampleService.ready(),
			                                   I18nMessagesManager.gettext("进入战斗"),
			                                   onBattleSuccess);
			
		}
		else if (plotId == 1601014)
		{
			SceneStoryManager.Instance.OnPlotFinish -= OnStartPlotFinish;
			PlayerModel.Instance.UpdateDto(PlayerModel.Instance.GetPlayer());
			
			if (_startPlotSceneLayer != null)
			{
				UnityEngine.Object.Destroy(_startPlotSceneLayer);
				_startPlotSceneLayer = null;
			}
			
			StartGame();
		}
	}

	/// <summary>
	/// Fades in from the logo, then waits 4 s before role creation.
	/// </summary>
	void AfterLogoShow(){
		NGUIFadeInOut.FadeIn(null, 1, 0);
		Invoke("OnLogoShowFinish", 4f);
	}

    /// <summary>
    /// Standalone mode creates the role automatically; otherwise the role creation panel is shown.
    /// </summary>
    void OnLogoShowFinish()
    {
        if (StandAloneModel.getCurrMode())
        {
            setRoleInfoAuto();
        }
        else
        {
            StartCoroutine(LoadCreateNewPlayer());
        }

    }

    /// <summary>
    /// After the panel is added and the logo root destroyed, it waits 0.1 s before enabling the
    /// world camera.
    /// </summary>
    IEnumerator LoadCreateNewPlayer()
    {
        CreateNewPlayer();
        GameObject logoRoot = GameObject.Find("plot_logo_root");
        UnityEngine.Object.Destroy(logoRoot);
        yield return new WaitForSeconds(0.1f);
        LayerManager.Instance.getWorldCamera().enabled = true;
    }


    /// <summary>
    /// The response is cast to GameVideo. Side A is given the hero's style before playback, and
    /// OnBattleResult is subscribed for the end.
    /// </summary>
    void onBattleSuccess(GeneralResponse dto) {

		com.obrevel.xy.modules.game.dto.GameVideo gameVideo = dto as com.obrevel.xy.modules.game.dto.GameVideo;
		gameVideo.AContingent.style = PlayerModel.Instance.GetPlayer().hero.style;
		BattleManager.Instance.OnBattleResult += OnBattleResult;
		BattleManager.Instance.PlayBattle(gameVideo, true, false);
    }
	
	/// <summary>
	/// Runs for a win or a loss and unsubscribes itself. If the scene layer survived, it is shown
	/// again and plot 1601014 plays. Otherwise map 800 is reloaded and OnLoadMapFinish2 plays it.
	/// OnStartPlotFinish stays subscribed, so that plot's end enters the game.
	/// </summary>
	void OnBattleResult(GameVideo gameVideo, bool win)
	{
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("片头战斗结束"));
		BattleManager.Instance.OnBattleResult -= OnBattleResult;
		
		if (_startPlotSceneLayer != null)
		{
			_startPlotSceneLayer.SetActive(true);
			MapDataInfo mapD = MapLoader.Instance.loadData("800");
			AppUtils.SetMapFog("800",mapD);
			
			SceneStoryManager.Instance.PlayStory(1601014,true);
		}
		else
		{
			WorldMapLoader wml = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
			wml.loadMapFinish = OnLoadMapFinish2;		
			wml.LoadMap(800);
			return;
		}
	}
	
	/// <summary>
	/// Like OnLoadMapFinish, but it leaves the camera, UI layer and plot subscription as they are
	/// and plays 1601014 directly.
	/// </summary>
	private void OnLoadMapFinish2(bool allFinish)
	{
		if (allFinish)
		{
			_startPlotSceneLayer = GameObject.Find("SceneLayer");
			MapDataInfo mapD = MapLoader.Instance.loadData("800");
			
			AppUtils.SetMapFog("800",mapD);
			
			WorldMapLoader wml = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
			wml.loadMapFinish = null;
			
			SceneStoryManager.Instance.PlayStory(1601014,true);
		}
	}
	
	
	/// <summary>
	/// Hides the world camera and UI layer and adds the SetRolePanel prefab as a child. When
	/// creation finishes, the panel calls DelayFadeOut.
	/// </summary>
	private void CreateNewPlayer()
	{
		LayerManager.Instance.getWorldCameraObj().SetActive(false);
		
		//隐藏UILayer
		gameObject.transform.FindChild("UILayer").gameObject.SetActive(false);
		
		GameObject go = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/LoginPrefab/SetRolePanel") as GameObject;
		if (go != null)
		{
			SetRoleGO = Utility.AddChild(this.gameObject, go);
		}
		
		mChoseRole = SetRoleGO.GetComponentInChildren<ChoseRole>();
		
		mChoseRole.OnCreateFinish = DelayFadeOut;
		
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("角色创建界面"));
		// OnPlotFinish handles the sign-in and sign-board plots for the rest of the session.
		SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
		
		Utility.SetEchoLoginShaders();
		AppUtils.PlayMusic("music_scenes/music_country_1", null);
	}
	
	
	/// <summary>
	/// Leaves the opening state: the story manager is destroyed, plot mode is cleared and the logo
	/// removed. It then sets up the mission, illustration, head sprite and friend data before
	/// entering the world.
	/// </summary>
	private void StartGame()
	{
		SceneStoryManager.Instance.ForceDestroy();
		
		WorldManager.GameStartPlotMode = false;
		
		NGUIFadeInOut.RemoveLogo();
		
		MissionManager.Instance.SetUp();
		IllustrationManager.Instance.SetUp();
		HeadSpriteManager.Instance.Setup();
		FriendModel.Instance.SetUp();
		WorldManager.Instance.Enter(0);//通过加载地图进入场景，以实现正常的场景更新流程
		PlayerBuffControl.Instance.EnterWorldCheckBuff();
	}

	/// <summary>
	/// test only
	/// </summary>
	public void onTest()
	{
		ProxyTestModule.OpenWithInfo(string.Empty);
	}

	public void OnBattleReady()
	{
		ProxyBattleReady.Open();
	}
	
	public void CloseBattleReady()
	{
		ProxyBattleReady.Close();
	}
	
	public void OnExitStory()
	{
		SceneStoryManager.Instance.StopStory();
	}
	
	public void OnReplayStory()
	{
		SceneStoryManager.Instance.ReplayStory();
	}
	
	/// <summary>
	/// After 0.1 s, OnFadeOutFinish removes the panel and starts the opening plot.
	/// </summary>
	private void DelayFadeOut()
	{
		Invoke("OnFadeOutFinish", 0.1f);
	}
	
	/// <summary>
	/// Handles each field separately and does nothing when it is already null, so GotoLoginScene
	/// can call it whether or not a panel exists. The callback is unhooked before Dispose.
	/// </summary>
	private void DestroyRoleCreate()
	{
		if (mChoseRole != null) {
			mChoseRole.OnCreateFinish = null;
			mChoseRole.Dispose();
		}
		if (SetRoleGO != null) {
			UnityEngine.Object.Destroy(SetRoleGO);
			SetRoleGO = null;
		}
		
	}
	
	void OnFadeOutFinish()
	{
		DestroyRoleCreate();
		StartPlot();
	}


	/// <summary>
	/// Plot 1101121 clears the sign-in showing flag when it is set, and plot 1601015 opens the sign
	/// board.
	/// </summary>
	private void OnPlotFinish(int plotId)
	{
		GameDebuger.Log("PlotId : " + plotId);

		if (plotId == 1101121 && ProxyOperatingActivitiesModule.SignInShowing) {
			ProxyOperatingActivitiesModule.SignInShowing = false;
		}

		if (plotId == 1601015) {
			ProxySignBoardModule.Open(false);
		}
	}

	/// <summary>
	/// Standalone role creation: the name, gender and id of Hero row 1 are sent through
	/// PlayerService.alter. Success and failure callbacks continue the flow.
	/// </summary>
	void setRoleInfoAuto(){
		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("角色创建（单机版）"));
		
		GameObject logoRoot = GameObject.Find("plot_logo_root");
		UnityEngine.Object.Destroy(logoRoot);
		
		SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
		
		Utility.SetEchoLoginShaders();


		int raceId = 1;
		Hero hero = DataCache.getDtoByCls<Hero>(raceId);
		ServiceRequestAction.requestServer (PlayerService.alter (hero.name, hero.gender, hero.id, 0),
		                                    I18nMessagesManager.gettext ("创建角色中"),
		                                    autoRoleSuccess,
		                                    autoRoleFail);
	}

	/// <summary>
	/// Copies the same Hero row 1 id and gender into the local player. After the fade-out it goes
	/// straight to StartGame, skipping the opening plot and battle.
	/// </summary>
	private void autoRoleSuccess(GeneralResponse e) {
		GameDebuger.Log ("automatically setting role success");

		UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("角色创建成功（单机版）"));

		int raceId = 1;
		Hero hero = DataCache.getDtoByCls<Hero>(raceId);
		PlayerModel.Instance.GetPlayer().heroId = hero.id;
		PlayerModel.Instance.GetPlayer().gender = hero.gender;

		NGUIFadeInOut.FadeOut(afterSetAutoRole);
	}

	/// <summary>
	/// A failed role request returns the player to the login scene.
	/// </summary>
	private void autoRoleFail(ErrorResponse e) {
		GameDebuger.Log ("automatically setting role fail: " + e.message);
		
		AppUtils.GotoLoginScene();
	}

	private void afterSetAutoRole() {
		LayerManager.Instance.getWorldCameraObj().SetActive(true);
		LayerManager.Instance.getWorldCamera().enabled = true;
		
		gameObject.transform.FindChild("UILayer").gameObject.SetActive(true);
		
		UIManager.Instance.HideBaseUI();
		
		PlayerModel.Instance.UpdateDto(PlayerModel.Instance.GetPlayer());
		
		StartGame ();
	}
}
