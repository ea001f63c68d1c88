/*
 * Plays scripted scene stories (plots) and keeps track of which ones the player has finished.
 * Setup loads the finished-plot ids and builds a lookup from "triggerType-triggerParam" strings to
 * plot rows. A game event then flows through TriggerStory to PlayStory, then Play, and on to
 * SceneStoryPlayer. When playback ends, OnStoryFinishCallBack records the plot, runs its end
 * actions on missions or battles, and may move to the plot's scene. ReplayStory takes a separate
 * path that loads the story's map if needed, plays without recording anything, and then restores
 * the scene, UI flags and camera.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.scene.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 场景剧情管理器
/// </summary>
public class SceneStoryManager
{
    /// <summary>
    /// Trigger codes and finish codes below share the values 1 to 5, and the same Plot.type list
    /// holds both kinds, so the meaning of a value depends on where it is read.
    /// </summary>
    public const int Trigger_EnterScene = 1; // 剧情触发条件：进入场景【参数：场景Id，例如：163】
    public const int Trigger_AcceptMission = 2;// 剧情触发条件：接任务【参数：任务Id，例如：110001】
    public const int Trigger_SubmitMission = 3;// 剧情触发条件：提交任务【参数：任务Id，例如：110002】
    public const int Trigger_BattleWin = 4;// 剧情触发条件：战斗胜利 【参数：战斗脚本Id，例如3】
    public const int Trigger_BattleLose = 5;// 剧情触发条件：战斗失败  【参数：战斗脚本Id，例如3】
    public const int Trigger_CollectNpc = 6; //剧情触发条件：收集npc 【参数：怪物Id，例如123】
    public const int Finish_EnterBattle = 1; // 剧情结束动作：进入战斗
    public const int Finish_AcceptMission = 2;// 剧情结束动作：接任务  
    public const int Finish_SubmitMission = 3;// 剧情结束动作：提交任务
    public const int Finish_GETITEM = 4; //剧情，获得物品，暂时无动作不做任何操作
    public const int Finish_OPEMUI = 5; //剧情，打开界面，暂时无动作，不做任何操作

    public delegate void OnPlotFinishDelegate(int plotId);
    public OnPlotFinishDelegate OnPlotFinish;

    /// <summary>
    /// When true, the scene switch after a finished plot is skipped; the flag is exposed through
    /// toCheckChangeScene.
    /// </summary>
    private bool _isDoingGuideOffline;

    public bool toCheckChangeScene
    {
        get { return _isDoingGuideOffline; }
        set { _isDoingGuideOffline = value; }
    }

    /// <summary>
    /// Created eagerly, so Instance is never null, but Setup must run before triggering or checking
    /// plots.
    /// </summary>
    private static SceneStoryManager instance = new SceneStoryManager();

    public static SceneStoryManager Instance
    {
        get
        {
            return instance;
        }
    }

    private SceneStoryPlayer _storyPlayer;
    /// <summary>
    /// Finished plot ids; this is the caller's own list, so OnStoryFinishCallBack appends to the
    /// same list the caller passed in.
    /// </summary>
    private List<int> _plots;
    /// <summary>
    /// Keyed as "type-param", for example triggerType 2 and triggerParam 110001 give "2-110001".
    /// </summary>
    private Dictionary<string, Plot> _plotTriggers;

    /// <summary>
    /// May be called again: the player is reused and the lookup is cleared and rebuilt.
    /// </summary>
    public void Setup(List<int> plots)
    {
        _plots = plots;

        if (_storyPlayer == null)
        {
            _storyPlayer = new SceneStoryPlayer();
        }

        if (_plotTriggers == null)
        {
            _plotTriggers = new Dictionary<string, Plot>();
        }
        else
        {
            _plotTriggers.Clear();
        }

        List<Plot> list = DataCache.getArrayByCls<Plot>();
        foreach (Plot plot in list)
        {
            string key = plot.triggerType.ToString() + "-" + plot.triggerParam.ToString();
            // When several plots share a key, the first one in the data wins and later ones are
            // ignored.
            if (!_plotTriggers.ContainsKey(key))
            {
                _plotTriggers.Add(key, plot);
            }
        }
    }

    /// <summary>
    /// 检查上次中断保存的剧情，恢复剧情播放
    /// </summary>
    /// <returns></returns>
    public bool CheckLastPlot()
    {
        int plotId = PlayerModel.Instance.GetPlayer().plotId;
        // Cleared before playing so an interrupted plot is resumed only once, even if PlayStory
        // then declines it.
        PlayerModel.Instance.GetPlayer().plotId = 0;
        if (plotId > 0)
            return PlayStory(plotId);
        return false;
    }

    public void TriggerStory(int type, string param)
    {
        // Builds the same "type-param" key as Setup, but from a string param, and discards the
        // result.
        string key = type.ToString() + "-" + param;
        TriggerStory(key);
    }

    public bool TriggerStory(int type, int param)
    {
        string key = GetTriggerStr(type, param);
        return TriggerStory(key);
    }

    private string GetTriggerStr(int type, int param)
    {
        return type.ToString() + "-" + param.ToString();
    }

    public bool HasTriggerStory(int type, int param)
    {
        return false;
    }

    /// <summary>
    /// Returns true when a plot matches the key, even if PlayStory then refuses it, for example
    /// because it is already finished.
    /// </summary>
    public bool TriggerStory(string trigger)
    {
        if (_plotTriggers.ContainsKey(trigger))
        {
            Plot plot = _plotTriggers[trigger];
            PlayStory(plot.id);
            return true;
        }
        return false;
    }

    #region 完成剧情任务
    public void FinishPlotMission()
    {
    }
    #endregion

    /// <summary>
    /// 剧情播放完成回调
    /// </summary>
    private void OnStoryFinishCallBack(int plotId)
    {
        // In test or replay mode only listeners are notified; nothing is recorded, sent to the
        // server or acted upon.
        if (_testMode)
        {
            if (OnPlotFinish != null)
                OnPlotFinish(plotId);
            return;
        }

        //保存列表
        _plots.Add(plotId);

        //记录播放过的剧情
        ServiceRequestAction.requestServer(PlotService.record(plotId));

        GameDebuger.Log("PlotRecord "+plotId, true);

        if (OnPlotFinish != null)
        {
            //播放完一个剧情记录下友盟数据
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("游戏剧情_") + plotId);
            OnPlotFinish(plotId);
        }

        //获取剧情表
        Plot plot = DataCache.getDtoByCls<Plot>(plotId);
        //检验
        if (plot == null)
        {
            Debug.LogError("Plot is null,id = " + plotId);
            return;
        }

        // Counts non-zero params over the type entries, so param needs at least as many entries as
        // type. One gives a lone finish action at index 0; two gives the server-side end flow; any
        // other count runs no action.
        if (plot.type != null)
        {
            int has = 0;
            for (int i = 0; i < plot.type.Count; i++)
            {
                if (plot.param[i] != 0) has++;
            }

            if (has == 1)
            {
                //只有结束条件执行一次
                DoStoryFinishAction(plot, 0);
            }
            else if (has == 2)
            {
                //有触发条件和结束条件
                DoStoryPlotEnd(plot);
            }
        }

        //检测下是否需要切换地图镜头
        if (!_isDoingGuideOffline)
            CheckToChangeScene(plotId);
    }

    public void CheckToChangeScene(int plotId)
    {
        Plot plot = DataCache.getDtoByCls<Plot>(plotId);
        // Only plots with a plotScene ask the server for a scene; the returned SceneDto is entered
        // with -1.
        if (plot != null && !string.IsNullOrEmpty(plot.plotScene))
        {
            ServiceRequestAction.requestServer(SceneService.plot(plot.id), string.Empty, delegate(GeneralResponse e)
            {
                SceneDto scene = e as SceneDto;
                WorldManager.Instance.EnterWithSceneDto(scene, -1);
            });
        }
    }

    #region 剧情结束动作
    /// <summary>
    /// 剧情结束操作
    /// </summary>
    /// <param name="plot"></param>
    private void DoStoryPlotEnd(Plot plot)
    {
        // The server ends the plot, and its response carries the submit reward and the accepted
        // mission. Completion is applied only if the player still holds the mission being
        // submitted.
        ServiceRequestAction.requestServer(PlotService.end(plot.id), I18nMessagesManager.gettext("提交任务"), delegate(GeneralResponse response)
        {
            PlotMissionDto dto = response as PlotMissionDto;

            int submitMissionId = GetPlotParam(plot, SceneStoryManager.Finish_SubmitMission);
            int acceptMissionId = GetPlotParam(plot, SceneStoryManager.Finish_AcceptMission);

            PlayerMissionDto missionDto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(submitMissionId);

            if (missionDto != null)
                MissionManager.Instance.SubmitMissionSuccessed(missionDto, dto.submitMissionReward, dto.acceptMission);
        });
    }

    /// <summary>
    /// Returns the param paired with the first matching type, or 0. For example, type [3,2] and
    /// param [110002,110003] with type 2 give 110003.
    /// </summary>
    private int GetPlotParam(Plot plot, int type)
    {
        for (int k = 0; k < plot.type.Count; k++)
        {
            if (plot.type[k] == type)
            {
                return plot.param[k];
            }
        }
        return 0;
    }

    /// <summary>
    /// 剧情结束动作
    /// </summary>
    /// <param name="index">0为结束动作,1为开始动作</param>
    private void DoStoryFinishAction(Plot plot, int index)
    {
        int param = plot.param[index];
        switch (plot.type[index])
        {
            case Finish_EnterBattle: //结束剧情，进入战斗 
                // Asks the server to prepare the battle with this param; the returned GameVideo is
                // played by onBattleGameVideo.
                ServiceRequestAction.requestServer(PlotService.ready(param), I18nMessagesManager.gettext("进入战斗"), onBattleGameVideo);
                break;
            case Finish_AcceptMission://结束剧情，接取任务 
                PlayerMissionDto missionDto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(param);
                // Accepts by id when the player has no record of the mission, otherwise accepts
                // using the existing player mission.
                if (missionDto == null)
                {
                    MissionManager.Instance.AcceptMission(param, false);
                }
                else
                {
                    MissionManager.Instance.AcceptMission(missionDto, false);
                }
                break;
            case Finish_SubmitMission://结束剧情，提交任务 
                PlayerMissionDto playerMissionDto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(param);
                if (playerMissionDto != null)
                {
                    MissionManager.Instance.SubmitMission(playerMissionDto, false);
                }
                break;
            case Finish_GETITEM: //获得物品  不进行处理
                break;
            case Finish_OPEMUI: //打开界面  不进行处理

                break;

        }
    }

    private bool HasNextPlot(Plot plot)
    {
        return false;
    }

    // 战斗视频回调
    private void onBattleGameVideo(GeneralResponse response)
    {
        GameVideo data = response as GameVideo;
        BattleManager.Instance.PlayBattle(data, false, false, string.Empty);
    }

    #endregion


    #region 剧情播放
    private bool _testMode;
    private SceneStoryInfo _storyInfo;
    private CameraConfigInfo _origCameraConfigInfo;

    public bool Play(SceneStoryInfo info, bool testMode, bool replayMode = false)
    {
        Plot plot = DataCache.getDtoByCls<Plot>(info.id);
        // Outside test mode, type[0] is read as a trigger. A submit-mission trigger blocks
        // playback unless the player holds mission param[0]; in that case false is returned before
        // the server is told anything.
        if (testMode == false && plot.type != null)
        {
            int has = 0;
            for (int i = 0; i < plot.type.Count; i++)
            {
                if (plot.param[i] != 0) has++;
            }

            if (has > 0)
            {
                int param = plot.param[0];

                switch (plot.type[0])
                {
                    case Trigger_AcceptMission:

                        break;
                    case Trigger_SubmitMission:
                        PlayerMissionDto playerMissionDto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(param);
                        if (playerMissionDto == null)
                        {
                            //任务没接不允许播放
                            return false;
                        }
                        break;
                }
            }
        }

        // Tells the server the plot is in progress, so an interrupted plot can be resumed later
        // through CheckLastPlot.
        if (!testMode)
        {
            GameDebuger.Log("PlotDoing " + info.id, true);

            ServiceRequestAction.requestServer(PlotService.doing(info.id), string.Empty);
        }

        return _storyPlayer.Play(info, HasNextPlot(plot), replayMode, OnStoryFinishCallBack);
    }

    public bool PlayStory(int storyId, bool testMode = false)
    {
        // Stored for the whole playback because OnStoryFinishCallBack reads it when the story
        // ends.
        _testMode = testMode;

        if (IsPlotFinish(storyId) && !testMode)
        {
            return false;
        }

        Plot plot = DataCache.getDtoByCls<Plot>(storyId);

        // Story files are found by plot id, for example ConfigFiles/Story/110001.story.
        string name = "ConfigFiles/Story/" + storyId.ToString() + ".story";
        if (Utility.IsFileExit(name, "prefab"))
        {
            //v2.6.8版，暂停所有主界面模块
            ProxyMainModule.Close();

            SceneStoryInfo storyInfo = GameStoryUtility.LoadGameStory(name, typeof(SceneStoryInfo)) as SceneStoryInfo;
            if (storyInfo != null)
            {
                // Outside test mode, a story plays only when its map matches the current world
                // resource; otherwise false is returned and nothing is shown.
                if (testMode || (GetStoryMapId(storyInfo).ToString() == WorldManager.Instance.getWorldModel().GetReourceID()))
                {
                    return Play(storyInfo, testMode);
                }
            }
        }
        else
        {
            // Without a story file, the plot is reported as in progress and finished at once, so
            // its end actions still run. Here plot comes from DataCache, so the id must exist in
            // the Plot table.
            GameDebuger.Log("Can not find the file which the path is " + name, true);
            if (!testMode)
            {
                GameDebuger.Log("PlotDoing " + storyId, true);
                ServiceRequestAction.requestServer(PlotService.doing(storyId), string.Empty);
            }
            OnStoryFinishCallBack(plot.id);
        }
        return false;
    }

    public void ReplayStory(int storyId)
    {
        GameDebuger.Log("ReplayStory plotId=" + storyId, true);
        // Forces test mode so the replay's finish callback records nothing and runs no end
        // actions.
        _testMode = true;

        Plot plot = DataCache.getDtoByCls<Plot>(storyId);

        string name = "ConfigFiles/Story/" + storyId.ToString() + ".story";
        if (Utility.IsFileExit(name, "prefab"))
        {
            SceneStoryInfo storyInfo = GameStoryUtility.LoadGameStory(name, typeof(SceneStoryInfo)) as SceneStoryInfo;
            if (storyInfo != null)
            {
                if (GetStoryMapId(storyInfo).ToString() == WorldManager.Instance.getWorldModel().GetReourceID())
                {
                    Play(storyInfo, _testMode, true);
                }
                else
                {
                    // For a story on another map, that map is loaded first and the current scene
                    // is restored afterwards.
                    LoadMapAndPlayPlot(storyInfo);
                }
            }
        }
        else
        {
            GameDebuger.Log("Can not find the file which the path is " + name, true);
        }
    }

    /// <summary>
    /// Prefers the shared resource id over the scene's own id; for example, sceneResId 0 with map
    /// id 163 gives 163.
    /// </summary>
    private int GetStoryMapId(SceneStoryInfo info)
    {
        SceneMap map = DataCache.getDtoByCls<SceneMap>(info.sceneId);

        if (map.sceneResId > 0)
        {
            return map.sceneResId;
        }
        else
        {
            return map.id;
        }
    }

    private void LoadMapAndPlayPlot(SceneStoryInfo storyInfo)
    {
        // Kept in fields because the fade, map-load and restore steps continue through callbacks.
        _storyInfo = storyInfo;

        // Turns off random encounters, NPC triggers, popups and normal UI so nothing interrupts
        // the replay; OnSceneRestoreFinish turns most of these back on.
        RandomTollgateTrigger.Waiting = false;

        LayerManager.Instance.GetPlayerNameCamera().SetActive(false);
        UIManager.UILOCK = true;
        NpcView.EnableTrigger = false;
        PopoTrigger.CanShowPopo = false;
        UIManager.Instance.CloseOtherModule();
        UIManager.Instance.HideBaseUI();

        if (!WorldManager.GameStartPlotMode)
        {
            GuideManager.Instance.HideGuide();
        }

        // The camera config is saved before OnFinishFadeEffect clears it, so it can be put back
        // after the replay.
        _origCameraConfigInfo = LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().camInfo;
        // Fades out with a loading label only when the screen is not already black; otherwise it
        // goes on at once.
        if (NGUIFadeInOut.IsNotAllBlack() == true)
        {
            //播放淡入淡出效果并召唤加载面板
            Plot plot = DataCache.getDtoByCls<Plot>(storyInfo.id);
            AppUtils.FadeOut(OnFinishFadeEffect, string.Format(I18nMessagesManager.gettext("载入剧情[{0}]..."), plot.name), 0.6f);
        }
        else
        {
            OnFinishFadeEffect();
        }
    }

    private void OnFinishFadeEffect()
    {
        //v2.6.8版，暂停所有主界面模块
        ProxyMainModule.Close();

        LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().camInfo = null;

        UIManager.Instance.EnterStoryMode();

        WorldManager.KeepSceneMode = false;
        WorldManager.Instance.HideScene();

        WorldMapLoader loader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
        // The callback is set before LoadMap so the finish notice is not missed.
        loader.loadMapFinish = OnLoadMapFinish;
        loader.LoadMap(GetStoryMapId(_storyInfo));
    }

    private void OnLoadMapFinish(bool allFinish)
    {
        // Partial-load notices are ignored; the story starts only once the whole map is ready.
        if (allFinish)
        {
            UIManager.UILOCK = false;

            //设置镜头、地图特效
            int mapId = GetStoryMapId(_storyInfo);
            MapDataInfo mapInfo = MapLoader.Instance.loadData(mapId);
            AppUtils.SetMapFog(mapId.ToString(), mapInfo);

            WorldMapLoader loader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
            // Detached so later map loads do not start this story again.
            loader.loadMapFinish = null;
            if (_storyPlayer != null)
            {
                // Uses OnReplayPlotFinish instead of OnStoryFinishCallBack, so a replay is never
                // recorded as finished.
                _storyPlayer.Play(_storyInfo, true, true, OnReplayPlotFinish);
            }
        }
    }

    private void OnReplayPlotFinish(int plotId)
    {
        AppUtils.FadeIn(null, 0.6f);

        WorldManager.Instance.RestoreScene(false, OnSceneRestoreFinish);
    }

    private void OnSceneRestoreFinish()
    {
        // Scene keeping is turned back on unless the low-memory setting is active.
        WorldManager.KeepSceneMode = !SystemSetting.LowMemory;

        NpcView.EnableTrigger = true;
        PopoTrigger.CanShowPopo = true;

        LayerManager.Instance.GetPlayerNameCamera().SetActive(true);

        UIManager.Instance.ExitStoryMode();
        // Fog and camera are restored only when a world model exists to read them from.
        if (WorldManager.Instance.getWorldModel() != null)
        {
            AppUtils.SetMapFog(WorldManager.Instance.getWorldModel().GetReourceID(),
                WorldManager.Instance.getWorldModel().GetMapRenderInfo(), WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap);
            LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().setCamera(LayerManager.Instance.getWorldCameraObj(), _origCameraConfigInfo, null, true);
        }

        GamePauseController.Instance.Play();

        // Cleared so the next LoadMapAndPlayPlot starts from fresh state.
        _storyInfo = null;
        _origCameraConfigInfo = null;

    }
    #endregion


    /// <summary>
    /// Marks a plot finished without playing it. Its end actions and scene check run with test mode
    /// briefly off, and the old value is put back. Nothing happens before Setup or for an id
    /// already recorded.
    /// </summary>
    public void AddFinishPlot(int plotId)
    {
        if (_plots != null)
        {
            if (!_plots.Contains(plotId))
            {
                bool testMode = _testMode;
                _testMode = false;
                OnStoryFinishCallBack(plotId);
                _testMode = testMode;
            }
        }
    }

    public bool IsPlotFinish(int plotId)
    {
        // Before Setup, every plot counts as unfinished.
        if (_plots == null)
            return false;
        return _plots.Contains(plotId);
    }

    public void StopStory()
    {
        if (_storyPlayer != null)
            _storyPlayer.Stop();
    }

    public void ReplayStory()
    {
        if (_storyPlayer != null)
            _storyPlayer.Replay();
    }

    /// <summary>
    /// Searches finished plots that have two non-zero params for one whose submit param equals
    /// missionId, and returns that plot's accept param. It returns 0 when none matches, and it
    /// expects Setup to have run.
    /// </summary>
    public int GetStoryAcceptMission(int missionId)
    {
        foreach (int plotId in _plots)
        {
            Plot plot = DataCache.getDtoByCls<Plot>(plotId);

            if (plot.type != null)
            {
                int has = 0;
                for (int i = 0; i < plot.type.Count; i++)
                {
                    if (plot.param[i] != 0) has++;
                }

                if (has == 2)
                {
                    int mId = GetPlotParam(plot, SceneStoryManager.Finish_SubmitMission);
                    if (mId == missionId)
                    {
                        return GetPlotParam(plot, SceneStoryManager.Finish_AcceptMission);
                    }
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// 确保退出剧情UI模式
    /// </summary>
    public void CheckExitStoryMode()
    {
        // Only acts while the UI is in story mode; it fades the screen back in and leaves that
        // mode.
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.STORY)
        {
            AppUtils.FadeIn(null, 0.6f);
            UIManager.Instance.ExitStoryMode();
        }
    }

    public bool IsStoryPlaying()
    {
        // Playback is judged from the UI mode, not from the story player.
        return UIManager.Instance.UIMode == UIManager.UI_MODES.STORY;
    }

    public void ForceDestroy()
    {
        if (_storyPlayer != null)
            _storyPlayer.ForceDestroy();
    }
}
