/*
 * Moves the player between world scenes and keeps the scene UI in step with each move. Enter waits
 * for map area data, checks the scene's two map JSON files, pauses the game if needed, sets the UI
 * lock and asks the server to enter or deliver to the scene. The server's SceneDto comes back
 * through OnEnterSuccess into EnterWithSceneDto, which either parks it during battle or plays
 * SceneChangeEffect with OnStartLoadMap (old model and view torn down, new ones built) and
 * OnLoadMapFinish (ReadyMap, then top-UI widgets chosen by scene type). The singleton shares the
 * current SceneDto and pending camera id with these callbacks, and every exit path resets the
 * static UIManager.UILOCK and NpcView.EnableTrigger flags. HideScene, PreRestoreScene and
 * RestoreScene hide and bring back the scene layer around other modes, as KeepSceneMode decides.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.activitys.boss.dto;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;

public class WorldManager
{
    public delegate void OnSceneChangedDelegate(SceneDto dto);

    public delegate void OnSceneRestoreDelegate();

    /// <summary>
    /// Suffixes CheckSceneAsset adds to the scene id, e.g. scene 1001 gives
    /// "ConfigFiles/MapData/1001_data.json" and "ConfigFiles/MapData/1001_info.json".
    /// </summary>
    private const string TYPE_DATA = "_data";

    private const string TYPE_INFO = "_info";
    public static bool GameStartPlotMode = false;
    /// <summary>
    /// When true, HideScene only deactivates SceneLayer and RestoreScene reactivates it; when
    /// false, the layer is destroyed, fog is cleared, NPC assets are released and
    /// OnSceneRestoreFinish restores them.
    /// </summary>
    public static bool KeepSceneMode = true;

    /// <summary>
    /// Created eagerly and reached only through Instance, since the constructor is private; model
    /// and view are not built until Setup runs.
    /// </summary>
    private static readonly WorldManager instance = new WorldManager();

    private WorldManager()
    {
    }

    /// <summary>
    /// Null before the first map load and again between Exit and Setup; Setup creates model, view
    /// and listener together, so a non-null model means the other two were built with it.
    /// </summary>
    private WorldModel _worldModel;

    private WorldView _worldView;

    /// <summary>
    /// Handed to the view in ReadyMap and destroyed in Exit; Exit leaves the reference set, and the
    /// next Setup replaces it.
    /// </summary>
    private WorldNotifyListener _listener;

    /// <summary>
    /// Set only by HideScene; null after the layer was destroyed, which makes PreRestoreScene and
    /// RestoreScene load the map again instead of reactivating it.
    /// </summary>
    private GameObject _sceneLayer;

    /// <summary>
    /// Invoked from ReadyMap after the view has started, with the SceneDto just shown.
    /// </summary>
    public WorldManager.OnSceneChangedDelegate OnSceneChanged;

    /// <summary>
    /// Overwritten on each RestoreScene call and invoked once the restore finishes.
    /// </summary>
    public WorldManager.OnSceneRestoreDelegate OnSceneRestore;

    public static WorldManager Instance
    {
        get { return WorldManager.instance; }
    }

    /// <summary>
    /// Scene id the enter or deliver request was sent for; only used to build that request.
    /// </summary>
    private int waitingSceneId;

    /// <summary>
    /// -1 means no camera shot was asked for; kept across the server round trip because
    /// GoToNextScene stores it and OnEnterSuccess reads it back, and EnterWithSceneDto may replace
    /// it with the hero's shotId.
    /// </summary>
    private int _toSceneCameraId;

    /// <summary>
    /// True when the new scene has the same sceneType as the previous one and the player was auto
    /// hanging up; passed to SceneChangeEffect.Show as its last argument.
    /// </summary>
    private bool _isSameSceneTypeAutoHangUp;

    /// <summary>
    /// Scene being entered or shown; set in EnterWithSceneDto before loading and copied into the
    /// model only in ReadyMap, so the two differ while a load is running.
    /// </summary>
    private SceneDto _sceneDto;

    /// <summary>
    /// Does nothing while a model exists; OnStartLoadMap calls it right after Exit has cleared the
    /// old objects.
    /// </summary>
    private void Setup()
    {
        if (this._worldModel == null)
        {
            this._worldModel = new WorldModel();
            this._worldView = new WorldView(this._worldModel);
            this._listener = new WorldNotifyListener();
        }
    }

    /// <summary>
    /// Returns null before the first load and between Exit and Setup.
    /// </summary>
    public WorldModel getWorldModel()
    {
        return this._worldModel;
    }

    /// <summary>
    /// 进入场景
    /// </summary>
    public void Enter(int sceneId = 0, int toSceneCameraId = -1, bool singleTeleport = false)
    {
        GameDebuger.Log("WorldManager.Enter " + sceneId, true);
        bool needPause = false;
        NpcView.EnableTrigger = false;
        // Zero means re-enter the player's stored scene without pausing; an explicit id sets
        // needPause so GoToNextScene pauses. Enter() leaves needPause false, Enter(1001) makes it
        // true.
        if (sceneId == 0)
        {
            sceneId = PlayerModel.Instance.GetPlayer().sceneId;
        }
        else
        {
            needPause = true;
        }

        // A set lock means a transition is already running; triggers were just disabled above, so
        // they are turned back on before leaving without a request.
        if (UIManager.UILOCK == true)
        {
            NpcView.EnableTrigger = true;
            return;
        }

        // The callback runs when area data can be checked; the area key is the scene id as a
        // string.
        MapAreasDataController.Instance.WaitChecking(() =>
        {
            bool isComplete = MapAreasDataController.Instance.IsAreaComplete(sceneId.ToString());
            if (isComplete)
            {
                this.GoToNextScene(sceneId, toSceneCameraId, needPause, singleTeleport);
            }
            else
            {
                // On the first entry the screen is faded in at once so the download dialog is
                // visible.
                if (WorldView.FirstEnter)
                {
                    NGUIFadeInOut.FadeInAtOnce();
                }

                // The dialog gets GoToNextScene to continue and StopToNextScene to cancel, with
                // the same arguments the direct path would use.
                ProxyDownloadPanel.OpenDialogue(this.GoToNextScene, this.StopToNextScene, sceneId.ToString(),
                    toSceneCameraId, needPause, singleTeleport, WorldView.FirstEnter);
            }
            // Runs on both branches, after either the request or the dialog.
            AppUtils.JudgeShowOrHideDownBtnInMainUI();
            return;
        });
    }

    /// <summary>
    /// Reached directly from Enter or through the download dialog's continue callback.
    /// </summary>
    private void GoToNextScene(int sceneId, int toSceneCameraId, bool needPause, bool singleTeleport)
    {
        // If either map file is missing, no request is sent; the lock and trigger flags are reset
        // instead.
        if (this.CheckSceneAsset(sceneId))
        {
            if (needPause)
            {
                GamePauseController.Instance.Pause();
                PlayerView.StopStepSound();
            }

            // Stored before the request because OnEnterSuccess reads the camera id back from the
            // field.
            this.waitingSceneId = sceneId;
            this._toSceneCameraId = toSceneCameraId;
            RandomTollgateTrigger.Waiting = false;
            // Stays set until ReadyMap or onEnterError clears it; meanwhile Enter, PlanWalk and
            // VerifyWalk send nothing.
            UIManager.UILOCK = true;
            UIManager.Instance.HideJoystick();

            GeneralRequest request = null;
            // singleTeleport picks SceneService.deliver instead of SceneService.enter for the same
            // scene id.
            if (singleTeleport)
            {
                request = SceneService.deliver(this.waitingSceneId);
            }
            else
            {
                request = SceneService.enter(this.waitingSceneId);
            }
            ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("请求进入场景"),
                new ServiceRequestAction.CallbackDelegate(this.OnEnterSuccess), new ServiceRequestAction.CallbackOnError(this.onEnterError));
        }
        else
        {
            UIManager.UILOCK = false;
            NpcView.EnableTrigger = true;
        }
    }

    /// <summary>
    /// Cancel callback of the download dialog; no pause, lock change or request has happened yet,
    /// so only the flags are reset.
    /// </summary>
    private void StopToNextScene()
    {
        UIManager.UILOCK = false;
        NpcView.EnableTrigger = true;
    }

    /// <summary>
    /// 使用进入地图返回的Dto数据直接进入场景
    /// </summary>
    public void EnterWithSceneDto(SceneDto dto, int toSceneCameraId = -1)
    {
        // Reset first so a null dto, or a first scene with no previous dto, leaves it false.
        this._isSameSceneTypeAutoHangUp = false;
        if (dto != null)
        {
            // During battle the dto is only stored on BattleManager; nothing else here happens for
            // it.
            if (this.isInBattle())
            {
                //当战斗未结束时。缓存场景dto
                BattleManager.Instance.InBattleTempSceneDto = dto;
            }
            else
            {
                NpcView.EnableTrigger = false;
                this._toSceneCameraId = toSceneCameraId;
                // Clears the click checker's hero reference before the scene is replaced.
                WorldClickChecker wc = LayerManager.Instance.getWorldLayer().GetComponent<WorldClickChecker>();
                if (wc != null)
                {
                    wc.heroGO = null;
                }

                // Compared against the previous dto before it is overwritten. Previous sceneType
                // 2, new 2 and auto hang up on gives true; any type change gives false.
                if (this._sceneDto != null)
                {
                    this._isSameSceneTypeAutoHangUp = (this._sceneDto.sceneMap.sceneType == dto.sceneMap.sceneType) &&
                                                      PlayerModel.Instance.IsAutoHangUp();
                }

                this._sceneDto = dto;

                // Finds the local player's entry by id and stops at the first match; heroDto stays
                // null if the player is not listed.
                int length = this._sceneDto.playerDtos.Count;
                SimpleXYPlayerDto heroDto = null;
                for (int i = 0; i < length; i++)
                {
                    SimpleXYPlayerDto dtoTemp = this._sceneDto.playerDtos[i];
                    if (dtoTemp.id == PlayerModel.Instance.GetPlayer().id)
                    {
                        heroDto = dtoTemp;
                        // The hero's shotId is used only when the caller passed -1, so an explicit
                        // camera wins; a negative shotId is ignored.
                        if (heroDto.shotId >= 0 && this._toSceneCameraId == -1)
                        {
                            this._toSceneCameraId = heroDto.shotId;
                        }

                        break;
                    }
                }

                // VerifyWalk still needs IsNowScene and no UI lock. _sceneDto was just replaced,
                // so the request goes out only when the new id equals the model's current scene
                // id, and never on the GoToNextScene path, where the lock is set.
                if (this._toSceneCameraId >= 0 && heroDto != null)
                {
                    GameDebuger.Log("ChangeMapCameraId=" + this._toSceneCameraId, true);
                    this.VerifyWalk(heroDto.x, heroDto.y, this._toSceneCameraId);
                }

                // Analytics event on a first visit, keyed by the scene id.
                if (!this._sceneDto.explored)
                {
                    UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("首次进入_") + dto.id);
                }

                PlayerView.StopStepSound();
                UIManager.Instance.CloseOtherModule();
                UIManager.Instance.ShowOrHideGuideAnchor(false);

                // Same wait as in Enter, but the area key here is sceneMap.id, not the dto id.
                MapAreasDataController.Instance.WaitChecking(() =>
                {
                    bool isComplete = MapAreasDataController.Instance.IsAreaComplete(this._sceneDto.sceneMap.id.ToString());
                    if (isComplete)
                    {
                        SceneChangeEffect.Show(this._sceneDto, new SceneChangeEffect.StartLoadMapDelegate(this.OnStartLoadMap),
                            new SceneChangeEffect.FinishEffectDelegate(this.OnLoadMapFinish), this._isSameSceneTypeAutoHangUp);
                    }
                    else
                    {
                        // No cancel callback is given, and needPause and singleTeleport are false;
                        // the first-entry flag is passed as true.
                        ProxyDownloadPanel.OpenDialogue(this.GoToNextSceneWithDto, null, this._sceneDto.sceneMap.id.ToString(),
                            this._toSceneCameraId, false, false, true);
                    }

                    return;
                });
            }
        }
    }

    /// <summary>
    /// Matches the dialog's callback signature but ignores its arguments and replays Show with the
    /// stored _sceneDto.
    /// </summary>
    private void GoToNextSceneWithDto(int sceneId, int toSceneCameraId, bool needPause, bool singleTeleport)
    {
        SceneChangeEffect.Show(this._sceneDto, new SceneChangeEffect.StartLoadMapDelegate(this.OnStartLoadMap),
            new SceneChangeEffect.FinishEffectDelegate(this.OnLoadMapFinish), this._isSameSceneTypeAutoHangUp);
    }

    /// <summary>
    /// 角色在同一场景走位
    /// </summary>
    public void PlanWalk(float targetX, float targetY)
    {
        // Sent only when the entered scene is the one the model holds and no transition lock is
        // set; the request has no callbacks and an empty message.
        if (this.IsNowScene() && ! UIManager.UILOCK)
        {
            ServiceRequestAction.requestServer(SceneService.planWalk(this._worldModel.GetSceneDto().id, targetX, targetY),
                string.Empty);
        }
    }

    /// <summary>
    /// 角色在同一场景走位 与服务器判断是否允许点击
    /// </summary>
    public void VerifyWalk(float toX, float toY, int shotId)
    {
        // Same guard as PlanWalk, with the camera shot id added to the request.
        if (this.IsNowScene() && ! UIManager.UILOCK)
        {
            ServiceRequestAction.requestServer(SceneService.verifyWalk(this._worldModel.GetSceneDto().id, toX, toY, shotId),
                string.Empty);
        }
    }

    /// <summary>
    /// False before the first load, between Exit and ReadyMap, and while a new dto has been
    /// accepted but not yet copied into the model.
    /// </summary>
    private bool IsNowScene()
    {
        if (this._sceneDto == null || this._worldModel == null || this._worldModel.GetSceneDto() == null)
        {
            return false;
        }

        if (this._sceneDto.id == this._worldModel.GetSceneDto().id)
        {
            return true;
        }

        return false;
    }

    private bool isInBattle()
    {
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Hides the normal top-right anchor and reuses the TopRightCopy widget if present, otherwise
    /// spawns it from the pool. Only the reuse path clears doubleTeleportNpc; both paths then start
    /// the guide auto hang up.
    /// </summary>
    private void EnterDuplicationScene(SceneDto dto)
    {
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;
        Transform TopRightAnchor =
            mainUI.FindChild("TopRightAnchor");
        TopRightAnchor.gameObject.SetActive(false);

        GameObject TopRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        var CopyPrefab = TopRightCopyAnchor.transform.Find("TopRightCopy");
        CopyLeaveEvent script = null;
        if (CopyPrefab != null)
        {
            script = CopyPrefab.GetComponent<CopyLeaveEvent>();
            if (script != null)
            {
                script.SetPetCount(dto);
                CopyModel.Instance.doubleTeleportNpc = null;
            }
        }
        else
        {
            string url = "Prefabs/Module/PlayerCopyPrefab/TopRightCopy";
            GameObject copyGo =
                NGUITools.AddChild(TopRightCopyAnchor, ResourcePoolManager.Instance.SpawnUIPrefab(url) as GameObject);
            copyGo.name = "TopRightCopy";
            script = copyGo.GetComponent<CopyLeaveEvent>();
            script.SetPetCount(dto);
            // Spawned widgets are placed at a fixed offset under the copy anchor.
            copyGo.transform.localPosition = new Vector3(0, -21.5f, 0);
        }

        GuideManager.Instance.ActiveGuideAutoHangUp();
    }

    /// <summary>
    /// Same reuse-or-spawn pattern as EnterDuplicationScene, using TopRightMaze and
    /// MazeLeaveEvent.SetData.
    /// </summary>
    private void EnterMazeScene(SceneDto dto)
    {
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;
        Transform TopRightAnchor =
            mainUI.FindChild("TopRightAnchor");
        TopRightAnchor.gameObject.SetActive(false);
        GameObject TopRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        Transform MazeTransform = TopRightCopyAnchor.transform.Find("TopRightMaze");
        if (MazeTransform != null)
        {
            MazeLeaveEvent script = MazeTransform.GetComponent<MazeLeaveEvent>();
            if (script != null)
            {
                script.SetData(dto);
            }
        }
        else
        {
            string url = "Prefabs/Module/PlayerMazePrefab/TopRightMaze";
            GameObject copyGo =
                NGUITools.AddChild(TopRightCopyAnchor, ResourcePoolManager.Instance.SpawnUIPrefab(url) as GameObject);
            copyGo.name = "TopRightMaze";
            copyGo.GetComponent<MazeLeaveEvent>().SetData(dto);
            copyGo.transform.localPosition = new Vector3(0, -21.5f, 0);
        }
    }

    private void EnterBossScene(SceneDto dto)
    {
        // Expects the dto to be a BossActivitySceneDto; its activity info is stored on BossModel
        // before the widgets' parameterless SetData calls.
        BossActivitySceneDto bossSceneDto = dto as BossActivitySceneDto;
        BossModel.Instance.activityInfo = bossSceneDto.activityInfo;

        // Three widgets follow, each reused if found and spawned otherwise: right panel, left
        // panel and center HP bar.
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;
        Transform topRightAnchor =
            mainUI.FindChild("TopRightAnchor");
        topRightAnchor.gameObject.SetActive(false);

        GameObject topRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        Transform bossNode =
            topRightCopyAnchor.transform.Find("TopRightBoss");

        if (bossNode != null)
        {
            BossRightController bossRightController = bossNode.GetComponent<BossRightController>();
            if (bossRightController != null)
            {
                bossRightController.SetData();
            }
        }
        else
        {
            string url = "Prefabs/Module/BossModulePrefab/TopRightBoss";
            GameObject bossGo =
                NGUITools.AddChild(topRightCopyAnchor,
                    ResourcePoolManager.Instance.SpawnUIPrefab(url) as
                        GameObject);
            bossGo.name = "TopRightBoss";
            bossGo.GetComponent<BossRightController>().SetData();
            bossGo.transform.localPosition = new Vector3(-49, -43, 0);
        }

        GameObject topLeftAnchor = mainUI.FindChild("TopLeftAnchor").gameObject;
        Transform topLeftBoss =
        topLeftAnchor.transform.Find("TopLeftBoss");

        if(topLeftBoss!=null)
        {
            BossLeftController bossLeftController=topLeftBoss.GetComponent<BossLeftController>();
            if(bossLeftController !=null)
            {
                bossLeftController.SetData();
            }
        }
        else
        {
            string url = "Prefabs/Module/BossModulePrefab/TopLeftBoss";
            GameObject topLeftBossGo=NGUITools.AddChild(topLeftAnchor,
                ResourcePoolManager.Instance.SpawnUIPrefab(url) as GameObject);
            topLeftBossGo.name = "TopLeftBoss";
            topLeftBossGo.GetComponent<BossLeftController>().SetData();
            topLeftBossGo.transform.localPosition=new Vector3(0,-322,0);
        }

        GameObject topAnchor = mainUI.FindChild("Top").gameObject;
        Transform centerBossHpBar = topAnchor.transform.Find("CenterBossBar");
        if(centerBossHpBar!= null)
        {
            BossBarController hpBar=centerBossHpBar.GetComponent<BossBarController>();
            if(hpBar!= null)
            {
                hpBar.SetData();
            }
        }
        else
        {
            string url = "Prefabs/Module/BossModulePrefab/CenterBossBar";
            GameObject centerBossHpBarGo=NGUITools.AddChild(topAnchor,
                ResourcePoolManager.Instance.SpawnUIPrefab(url) as GameObject);
            centerBossHpBarGo.name="CenterBossBar";
            centerBossHpBarGo.GetComponent<BossBarController>().SetData();
            centerBossHpBarGo.transform.localPosition=new Vector3(0,-98,0);
        }
    }

    /// <summary>
    /// Each boss widget that exists has its controller's Destroy called, then its GameObject
    /// destroyed; when none exist, only the UI groups are shown again.
    /// </summary>
    private void ExitBossScene()
    {
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;

        GameObject topRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        Transform bossNode =
            topRightCopyAnchor.transform.Find("TopRightBoss");

        if (bossNode != null)
        {
            BossRightController bossRightController = bossNode.GetComponent<BossRightController>();
            if (bossRightController != null)
            {
                bossRightController.Destroy();
                NGUITools.Destroy(bossRightController.gameObject);
            }
        }

        GameObject topLeftAnchor = mainUI.FindChild("TopLeftAnchor").gameObject;
        Transform topLeftBoss = topLeftAnchor.transform.Find("TopLeftBoss");
        if(topLeftBoss!=null)
        {
            BossLeftController bossLeftController=topLeftBoss.GetComponent<BossLeftController>();
            if(bossLeftController!=null)
            {
                bossLeftController.Destroy();
                NGUITools.Destroy(bossLeftController.gameObject);
            }
        }

        GameObject topAnchor = mainUI.FindChild("Top").gameObject;
        Transform bossHpBar = topAnchor.transform.Find("CenterBossBar");
        if(bossHpBar!= null)
        {
            BossBarController hpBar=bossHpBar.GetComponent<BossBarController>();
            if(hpBar!= null)
            {
                hpBar.Destroy();
                NGUITools.Destroy(hpBar.gameObject);
            }
        }

        // Re-shows four of the five UI groups OnLoadMapFinish hides for boss and guild scenes; the
        // auto hang up anchor is shown separately in OnLoadMapFinish.
        UIManager.Instance.ShowOrHideRunButton(true);
        UIManager.Instance.ShowOrHideTelePortButton(true);
        UIManager.Instance.ShowOrHideActivityGroup(true);
        UIManager.Instance.ShowOrHideTopRightAnchor(true);
    }

    private void EnterGuildBattleScene(SceneDto dto)
    {
        // The guild battle info is stored on GuildBattleModel before the right panel is reused or
        // spawned.
        GuildBattleSceneDto guildBattleSceneDto = dto as GuildBattleSceneDto;
        GuildBattleModel.Instance.SetGuildBattleInfo(guildBattleSceneDto);
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;
        Transform topRightAnchor =
            mainUI.FindChild("TopRightAnchor");
        topRightAnchor.gameObject.SetActive(false);

        GameObject topRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        Transform bossNode =
            topRightCopyAnchor.transform.Find("TopRightGuildBattle");
        if (bossNode != null)
        {
            GuildBattleRightController bossRightController = bossNode.GetComponent<GuildBattleRightController>();
            if (bossRightController != null)
            {
                bossRightController.SetData();
            }
        }
        else
        {
            string url = "Prefabs/Module/GuildModulePrefab/TopRightGuildBattle";
            GameObject bossGo =
                NGUITools.AddChild(topRightCopyAnchor,
                    ResourcePoolManager.Instance.SpawnUIPrefab(url) as
                        GameObject);
            bossGo.name = "TopRightGuildBattle";
            bossGo.GetComponent<GuildBattleRightController>().SetData();
            bossGo.transform.localPosition = new Vector3(-49, -43, 0);
        }
    }

    /// <summary>
    /// Counterpart of EnterGuildBattleScene, following the same pattern as ExitBossScene with one
    /// widget.
    /// </summary>
    private void ExitGuildBattleScene()
    {
        Transform mainUI = UIManager.Instance.GetMainUIObj().transform;

        GameObject topRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;
        Transform bossNode =
            topRightCopyAnchor.transform.Find("TopRightGuildBattle");

        if (bossNode != null)
        {
            GuildBattleRightController bossRightController = bossNode.GetComponent<GuildBattleRightController>();
            if (bossRightController != null)
            {
                bossRightController.Destroy();
                NGUITools.Destroy(bossRightController.gameObject);
            }
        }

        UIManager.Instance.ShowOrHideRunButton(true);
        UIManager.Instance.ShowOrHideTelePortButton(true);
        UIManager.Instance.ShowOrHideActivityGroup(true);
        UIManager.Instance.ShowOrHideTopRightAnchor(true);
    }

    /// <summary>
    /// 检查场景素材
    /// </summary>
    private bool CheckSceneAsset(int sceneId)
    {
        string dataFile = "ConfigFiles/MapData/" + sceneId + WorldManager.TYPE_DATA + ".json";
        string infoFile = "ConfigFiles/MapData/" + sceneId + WorldManager.TYPE_INFO + ".json";
        // Both the data and the info file must exist; one missing file blocks the scene.
        if (Utility.IsFileExit(dataFile, "prefab") && Utility.IsFileExit(infoFile, "prefab"))
        {
            GameDebuger.Log("CheckSceneAsset true", true);
            return true;
        }

        GameDebuger.Log("CheckSceneAsset false", true);
        return false;
    }

    private void OnEnterSuccess(GeneralResponse response)
    {
        GameDebuger.Log("OnEnterSuccess", true);
        // Uses the camera id GoToNextScene stored before the request.
        this.EnterWithSceneDto(response as SceneDto, this._toSceneCameraId);
    }

    private void OnStartLoadMap()
    {
        GameDebuger.Log("StartLoadMap", true);
        // Exit runs before Setup so that each load builds a new model, view and listener instead
        // of reusing the old ones.
        this.Exit();
        this.Setup();
    }

    private void OnLoadMapFinish(bool allFinish, bool isAutoHangUp)
    {
        // Calls with allFinish false do nothing here.
        if (allFinish) //影响地表资源加载完成
        {
            this.ReadyMap();

            GameDebuger.Log("LoadMapFinish ALL", true);

            _worldView.CallFinishAllMap();

            Transform mainUI = UIManager.Instance.GetMainUIObj().transform;
            Transform TopRightAnchor = mainUI.FindChild("TopRightAnchor");

            // Scene types 3, 7, 9 and 10 get their own top-UI widgets; any other type takes the
            // last branch, which tears down boss and guild widgets and restores the normal layout.
            if (this._sceneDto.sceneMap.sceneType == 3)
            {
                this.EnterDuplicationScene(this._sceneDto);
                UIManager.Instance.ChangeAutoHangUpAnchorPosition(false);
            }
            else if (this._sceneDto.sceneMap.sceneType == 7)
            {
                UIManager.Instance.ChangeMazeAnchorPosition();
                this.EnterMazeScene(this._sceneDto);
            }
            else if (this._sceneDto.sceneMap.sceneType == 9)
            {
                UIManager.Instance.ShowOrHideRunButton(false);
                UIManager.Instance.ShowOrHideTelePortButton(false);
                UIManager.Instance.ShowOrHideActivityGroup(false);
                UIManager.Instance.ShowOrHideTopRightAnchor(false);
                UIManager.Instance.ShowOrHideAutoHangUpAnchor(false);
                this.EnterBossScene(this._sceneDto);
            }
            else if (this._sceneDto.sceneMap.sceneType == 10)
            {
                UIManager.Instance.ShowOrHideRunButton(false);
                UIManager.Instance.ShowOrHideTelePortButton(false);
                UIManager.Instance.ShowOrHideActivityGroup(false);
                UIManager.Instance.ShowOrHideTopRightAnchor(false);
                UIManager.Instance.ShowOrHideAutoHangUpAnchor(false);
                this.EnterGuildBattleScene(this._sceneDto);
            }
            else
            {
                this.ExitBossScene();
                this.ExitGuildBattleScene();

                TopRightAnchor.gameObject.SetActive(true);

                GameObject TopRightCopyAnchor = mainUI.FindChild("TopRightCopyAnchor").gameObject;

                // Removes every widget spawned under the copy anchor by the branches above,
                // including copy and maze panels.
                Utility.removeGameObjectChildren(TopRightCopyAnchor);

                UIManager.Instance.ChangeAutoHangUpAnchorPosition(true);

                UIManager.Instance.ShowOrHideAutoHangUpAnchor(true);
                UIManager.Instance.ActivityGroupRepositio();
            }

            // Set after the UI work on every branch.
            PlayerModel.Instance.SetAutoHangUp(isAutoHangUp);
        }
    }

    /// <summary>
    /// Ends a transition: clears the lock, re-enables triggers and copies the dto into the model
    /// before SetMapFog reads resource id and render info from it.
    /// </summary>
    private void ReadyMap()
    {
        UIManager.Instance.ShowOrHideGuideAnchor(true);
        GameDebuger.Log("LoadMapFinish PART", true);
        UIManager.UILOCK = false;
        NpcView.EnableTrigger = true;
        this._worldModel.SetSceneDto(this._sceneDto);

        AppUtils.SetMapFog(this._worldModel.GetReourceID(), this._worldModel.GetMapRenderInfo(), this._worldModel.GetSceneDto().sceneMap);

        // Listener and camera id are set before Start so the view has them when it starts.
        this._worldView.listener = this._listener;
        this._worldView.toCameraId = this._toSceneCameraId;
        //启动世界Manager的显示列表
        this._worldView.Start();
        if (this.OnSceneChanged != null)
        {
            this.OnSceneChanged.Invoke(this._sceneDto);
        }

        this.LoadWorldSceneMusic();

        // UI state is switched to main UI only when the UI is in world mode.
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.WORLD)
        {
            UIManager.Instance.UIState = UIManager.UI_STATE.MAIN_UI;
        }
    }

    /// <summary>
    /// 世界AI的部分更新（如组队更新等）
    /// </summary>
    public void UpdateSceneDto(SceneDto dto)
    {
        // Checks the view rather than the model; updates between Exit and Setup are dropped.
        if (this._worldView != null)
        {
            this._worldModel.UpdateSceneDto(dto);
            this._worldView.UpdateSceneDto();
        }
    }

    public void LoadWorldSceneMusic()
    {
        if (this._sceneDto == null)
        {
            return;
        }

        SceneMap sceneMap = this._sceneDto.sceneMap;
        // The player's night flag picks nightMusic or dayMusic; an empty path plays nothing.
        bool night = PlayerModel.Instance.GetPlayer().night;

        string path = null;
        if (night)
        {
            path = sceneMap.nightMusic;
        }
        else
        {
            path = sceneMap.dayMusic;
        }

        if (!string.IsNullOrEmpty(path))
        {
            AppUtils.PlayMusic(path, "music_scenes/music_country_1");
        }
    }

    /// <summary>
    /// Undoes GoToNextScene: resumes the game even if no pause was made, clears the lock,
    /// re-enables triggers and shows base UI and joystick again.
    /// </summary>
    private void onEnterError(ErrorResponse error)
    {
        TipManager.AddRedTip(error.message);
        GameDebuger.Log("onEnterError=" + error.message, true);
        GamePauseController.Instance.Play();
        UIManager.UILOCK = false;

        NpcView.EnableTrigger = true;
        UIManager.Instance.ShowBaseUI();
        UIManager.Instance.ShowJoystick();
    }

    /// <summary>
    /// 退出清理
    /// </summary>
    private void Exit()
    {
        // Model, view and listener are destroyed in that order; only model and view are nulled.
        if (this._worldModel != null)
        {
            this._worldModel.destroy();
            this._worldView.destroy();
            this._listener.Destroy();
        }

        this._worldModel = null;
        this._worldView = null;
    }

    /// <summary>
    /// Counterpart of Stop; also turns weather back on.
    /// </summary>
    public void Start()
    {
        if (this._worldView != null)
        {
            this._worldView.Play();
        }

        NpcView.EnableTrigger = true;
        WeatherController.Instance.IgnoreWeather(false);
    }

    public void Stop()
    {
        if (this._worldView != null)
        {
            this._worldView.Stop();
        }

        NpcView.EnableTrigger = false;
    }

    public void HideScene()
    {
        // Looked up by name on each call rather than cached.
        this._sceneLayer = GameObject.Find("SceneLayer");
        if (this._sceneLayer != null)
        {
            if (KeepSceneMode)
            {
                this._sceneLayer.SetActive(false);
            }
            else
            {
                Object.Destroy(this._sceneLayer);
                this._sceneLayer = null;
                AppUtils.CleanMapFog();
                // 防止立刻打开战前剧情时图集资源被立刻UnLoad
                WorldMapLoader worldMapLoader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
                worldMapLoader.SetReady(false);
            }

            if (KeepSceneMode == false && this._worldView != null)
            {
                this._worldView.GetNpcView().CleanNpcAsset();
                Resources.UnloadUnusedAssets();
            }
        }
    }

    public void PreRestoreScene()
    {
        // Only when the layer was destroyed: starts loading the map ahead of RestoreScene. Id 1001
        // with sceneResId 0 loads 1001; sceneResId 2002 loads 2002.
        if (this._sceneLayer == null)
        {
            SceneMap map = this._sceneDto.sceneMap;
            int resId = this._sceneDto.id;
            if (map.sceneResId > 0)
                resId = map.sceneResId;

            WorldMapLoader worldMapLoader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
            worldMapLoader.LoadMap(resId);
        }
    }

    public void RestoreScene(bool isAutoHangUp, OnSceneRestoreDelegate restoreDelegate)
    {
        // Three paths: a loader already ready finishes at once, otherwise the change effect
        // reloads the map, and a kept layer is just reactivated.
        this.OnSceneRestore = restoreDelegate;
        if (this._sceneLayer == null)
        {
            WorldMapLoader worldMapLoader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
            if (worldMapLoader.IsReady)
            {
                this.OnSceneRestoreFinish(true, isAutoHangUp);
                // The ready flag is cleared after use so a later restore does not skip loading.
                worldMapLoader.SetReady(false);
            }
            else
            {
                NGUIFadeInOut.FadeOutAtOnce();
                SceneChangeEffect.Show(this._sceneDto, null, new SceneChangeEffect.FinishEffectDelegate(this.OnSceneRestoreFinish),
                    isAutoHangUp);
            }
        }
        else
        {
            this._sceneLayer.SetActive(true);
            AppUtils.ResetSkyboxBasicInfo();

            this.OnSceneRestoreFinish(true, isAutoHangUp);
        }
    }

    private void OnSceneRestoreFinish(bool finish, bool isAutoHangUp)
    {
        // Fades in, restores NPC assets only when HideScene released them, sets auto hang up, then
        // calls the restore callback.
        if (finish)
        {
            AppUtils.FadeIn(null, 0.6f);

            if (!KeepSceneMode)
            {
                this._worldView.GetNpcView().RestoreNpcAsset();
            }

            PlayerModel.Instance.SetAutoHangUp(isAutoHangUp);

            if (this.OnSceneRestore != null)
            {
                this.OnSceneRestore.Invoke();
            }
        }
    }

    public NpcView GetNpcView()
    {
        return this._worldView.GetNpcView();
    }

    public GameObject GetHeroView()
    {
        // Null when no view exists, e.g. before the first load.
        if (this._worldView == null)
        {
            return null;
        }

        return this._worldView.GetHeroView();
    }

    public WorldView GetWorldView()
    {
        return this._worldView;
    }

    public bool InFirstScene()
    {
        // Compares the model's current scene id with 1340; false when there is no model or dto.
        if (this._worldModel != null && this._worldModel.GetSceneDto() != null && this._worldModel.GetSceneDto().id == 1340)
        {
            return true;
        }

        return false;
    }

    public void ForceDestroy()
    {
        // Unlike HideScene, it ignores KeepSceneMode and destroys any SceneLayer found; clearing
        // _sceneDto makes IsNowScene false and LoadWorldSceneMusic return early.
        this.Exit();
        this._sceneDto = null;
        UIManager.UILOCK = false;
        GameObject sceneLayer = GameObject.Find("SceneLayer");
        if (sceneLayer != null)
        {
            Object.Destroy(sceneLayer);
            sceneLayer = null;
            AppUtils.CleanMapFog();
        }
    }

    public string getWorldInfo()
    {
        // Text for display; empty when no model exists.
        string info = string.Empty;
        if (_worldModel != null)
        {
            info += I18nMessagesManager.gettext("场景ID=") + this._worldModel.GetSceneDto().id + I18nMessagesManager.gettext(" 原地图ID=") +
                    this._worldModel.GetSceneDto().sceneMap.id;
            info += I18nMessagesManager.gettext(" 黑夜=") + PlayerModel.Instance.GetPlayer().night + I18nMessagesManager.gettext(" 天气ID=") + this._worldModel.GetSceneDto().weatherId;
        }

        return info;
    }
}
