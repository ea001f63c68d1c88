/*
 * Switches the scene UI between world, battle and story modes, and between the main UI and the
 * dongfu UI. Setup must run first: it finds each anchor and button by GameObject name and caches
 * it. It also reads StoryAnchor, TopRightAutoHangUpAnchor and ActivityGroup directly, so those
 * three must be present. The UIState setter and the Enter/Exit methods toggle the cached objects,
 * start or stop WorldManager and the joystick through StartWorldTrigger and StopWorldTrigger, and
 * raise their delegate last. The other methods show or hide single anchors, NPC marks, names and
 * bubbles, and decide the run button from stand-alone mode and the autoHangUp permission.
 */
using UnityEngine;

public class UIManager
{
    /// <summary>
    /// Created eagerly when the type initializes; everything else reaches it through Instance.
    /// </summary>
    private static readonly UIManager instance = new UIManager();
    public static UIManager Instance
    {
        get { return UIManager.instance; }
    }

    public enum UI_MODES
    {
        WORLD,
        BATTLE,
        STORY,
    }
    /// <summary>
    /// Set to BATTLE, STORY or WORLD by the Enter/Exit methods before their delegates run, so
    /// subscribers see the new mode.
    /// </summary>
    public UI_MODES UIMode;

    public enum UI_STATE
    {
        MAIN_UI,
        DONGF_UI,
    }
    public delegate void OnChangeToMainUIDelegate();
    public OnChangeToMainUIDelegate OnChangeToMainUI;
    private UI_STATE uiState;
    public UI_STATE UIState
    {
        get { return uiState; }
        // Every assignment calls ShowBaseUI, even when the value is unchanged. MAIN_UI then raises
        // OnChangeToMainUI before checking guides and restarting the world and joystick. DONGF_UI
        // hides the guide, stops the world and hides the world layer.
        set
        {          
            uiState = value;
            ShowBaseUI();
            if (uiState == UI_STATE.MAIN_UI)
            {
                if (OnChangeToMainUI != null)
                {
                    OnChangeToMainUI();
                }

                GuideManager.Instance.CheckGuide();
                StartWorldTrigger();
                ShowOrHideWorldLayer(true);
            }
            else if (uiState == UI_STATE.DONGF_UI)
            {
                GuideManager.Instance.HideGuide();
                StopWorldTrigger();
                
                ShowOrHideWorldLayer(false);
            }
        }
    }

    public static bool UILOCK = false;

    private GameObject _mainUIObject;
    private GameObject _dongfuUIObject;
    private GameObject _playerInfoPaneObject;

    private GameObject _camPrivot;
    private GameObject _worldLayer;
    /// <summary>
    /// JoystickAnchor锚定右上角，VirtualJoystick为一张全盘的黑边图片，用来接受拖动事件，DynamicJoystick才是玩家拖动的控制杆
    /// </summary>
    private GameObject _virtualJoystick;
    private GameObject _joystickAnchor;
    private GameObject _StoryAnchor;
    private GameObject _GuideUIAnchor;
    private GameObject _GuideAnchor;
    private GameObject _bottomRightAnchor;//聊天按钮
    private GameObject _GuidAssistantAnchor;
    private GameObject _topRightAutoHangUpAnchor;//右上角自动挂机
    private Transform _playAutoHangUp;//自动挂机按钮
    private GameObject _runButton;  //跑步
    private GameObject _teleportButton;//传送
    private GameObject _activityGroup;//右上上角活动按钮
    private GameObject _topRightAnchor;
    private GameObject _topLeftAnchor;
    private GameObject _StoryReplayButton;
    private GameObject _StoryUnderSprite;
    private UIGrid _activityGroupGrid;
    private GameObject _ScenesPlayerObj;
    private GameObject _MainUIHideAnchor;

    /// <summary>
    /// The four mode delegates below are each invoked at the end of their Enter/Exit method, after
    /// the UI has already been switched.
    /// </summary>
    public delegate void OnEnterBattleModeDelegete();
    public OnEnterBattleModeDelegete OnEnterBattleMode;

    public delegate void OnExitBattleModeDelegete();
    public OnExitBattleModeDelegete OnExitBattleMode;

    public delegate void OnEnterStoryModeDelegete();
    public OnEnterStoryModeDelegete OnEnterStoryMode;

    public delegate void OnExitStoryModeDelegete();
    public OnExitStoryModeDelegete OnExitStoryMode;

    public void Setup()
    {
        // GameObject.Find only returns active objects, so Setup has to run while these objects are
        // active. It deactivates dongfu and StoryAnchor itself, so a second Setup would not find
        // them.
        _mainUIObject = GameObject.Find("MainUIObject");
        _dongfuUIObject = GameObject.Find("NewDongfuContainer");//Main(Clone)/2DUI/Anchor/NewDongfu
        if (_dongfuUIObject != null)
        {
            _dongfuUIObject.SetActive(false);
        }
        

        _playerInfoPaneObject = GameObject.Find("PlayerInfoPane");
        _camPrivot = GameObject.Find("CamPrivot");
        _worldLayer = GameObject.Find("WorldLayer");
        _joystickAnchor = GameObject.Find("JoystickAnchor");
        _virtualJoystick = GameObject.Find("VirtualJoystick");
        _StoryAnchor = GameObject.Find("StoryAnchor");

        // Transform.Find also reaches inactive children, and it runs here before StoryAnchor is
        // hidden at the end of Setup.
        _StoryReplayButton = _StoryAnchor.transform.Find("StoryReplayButton").gameObject;
        _StoryUnderSprite = _StoryAnchor.transform.Find("UnderSprite").gameObject;
        _GuideUIAnchor = GameObject.Find("GuideUIAnchor");
        _GuideAnchor = GameObject.Find("GuideAnchor");
        _bottomRightAnchor = GameObject.Find("BottomRightAnchor");
        //行走与传送
        _topRightAutoHangUpAnchor = GameObject.Find("TopRightAutoHangUpAnchor");
        //自动挂机
        _playAutoHangUp = _topRightAutoHangUpAnchor.transform.Find("PlayAutoHangUp");
        _teleportButton = GameObject.Find("1_Teleport");
        _runButton = GameObject.Find("2_runButton");
        //历练按钮
        _activityGroup = GameObject.Find("ActivityGroup");//右上角活动button  
        _activityGroupGrid = _activityGroup.GetComponent<UIGrid>();
        _topRightAnchor = GameObject.Find("TopRightAnchor");//右上角活动按钮组
        _topLeftAnchor = GameObject.Find("TopLeftAnchor");  //左上角按钮组
        _GuidAssistantAnchor = GameObject.Find("GuidAssistantAnchor");
        _ScenesPlayerObj = GameObject.Find("ScenesPlayerPrefab");

        _MainUIHideAnchor = GameObject.Find("MainUIHideAnchor");

        // StoryAnchor stays hidden until ShowStoryExitButton activates it.
        _StoryAnchor.SetActive(false);
    }

    public void EnterBattleMode()
    {
        // Hides the world layer and whichever base UI matches uiState. The camera pivot stays
        // active for the battle view.
        bool active = false;

        ProxyJournalModule.Close();

        _camPrivot.SetActive(true);
        _worldLayer.SetActive(active);


        HideBaseUI();

        if (!WorldManager.GameStartPlotMode)
            _GuideAnchor.SetActive(active);
        UIMode = UI_MODES.BATTLE;
        

        // Battle keeps the chat entrance available, while popups and world input are stopped.
        ChatController.Instance.ShowChatEntrance = true;
        PopoTrigger.CanShowPopo = false;
        StopWorldTrigger();
        WeatherController.Instance.IgnoreWeather(false);
        //event
        if (OnEnterBattleMode != null)
        {
            OnEnterBattleMode();
        }
    }

    /// <summary>
    /// Passing needStartWorld false keeps WorldManager and the joystick stopped; the caller must
    /// then call StartWorldTrigger later.
    /// </summary>
    public void ExitBattleMode(bool needStartWorld = true)
    {
        bool active = true;

        _camPrivot.SetActive(true);
        _worldLayer.SetActive(active);
        _GuideAnchor.SetActive(active);
        ShowBaseUI();

        UIMode = UI_MODES.WORLD;
        GuideManager.Instance.CheckGuide();
        PopoTrigger.CanShowPopo = true;
        if (needStartWorld)
        {
            StartWorldTrigger();
        }

        // Every exit from battle opens the operating-activities notice and reloads the world scene
        // music.
        ProxyOperatingActivitiesModule.OpenNotice();//战斗结束，自动打开运营活动弹窗

        WorldManager.Instance.LoadWorldSceneMusic();

        GuideManager.Instance.UpdateGuideIconPosition();

        //event
        if (OnExitBattleMode != null)
        {
            OnExitBattleMode();
        }
    }

    /// <summary>
    /// Unlike battle, story mode always hides the guide anchor and hides the chat view (the
    /// bottom-right anchor) instead of enabling the chat entrance.
    /// </summary>
    public void EnterStoryMode()
    {
        bool active = false;

        ProxyJournalModule.Close();

        _camPrivot.SetActive(true);
        _worldLayer.SetActive(active);
        _GuideAnchor.SetActive(active);
        HideBaseUI();
        UIMode = UI_MODES.STORY;
        PopoTrigger.CanShowPopo = false;
         HideChatView();
        StopWorldTrigger();
        if (OnEnterStoryMode != null)
        {
            OnEnterStoryMode();
        }
    }

    public void ExitStoryMode()
    {
        bool active = true;
        _camPrivot.SetActive(true);
        _worldLayer.SetActive(active);
        _GuideAnchor.SetActive(active);
        ShowBaseUI();
        // With active true this hides StoryAnchor, removing the exit and replay buttons shown by
        // ShowStoryExitButton.
        _StoryAnchor.SetActive(!active);
        UIMode = UI_MODES.WORLD;
        GuideManager.Instance.CheckGuide();
        PopoTrigger.CanShowPopo = true;
        StartWorldTrigger();
        ProxyOperatingActivitiesModule.OpenNotice();//战斗结束，自动打开运营活动弹窗
        WorldManager.Instance.LoadWorldSceneMusic();

        GuideManager.Instance.UpdateGuideIconPosition();

        // The chat view stays hidden during the opening plot and is shown for any other story.
        if (!WorldManager.GameStartPlotMode)
        {
            ShowChatView();
        }
        //event
        if (OnExitStoryMode != null)
        {
            OnExitStoryMode();
        }
    }


    /// <summary>
    /// The joystick is shown only when the player is not auto-hanging-up; WorldManager starts in
    /// either case.
    /// </summary>
    public void StartWorldTrigger()
    {
        WorldManager.Instance.Start();
        if (!PlayerModel.Instance.IsAutoHangUp())
        {
            ShowJoystick();
        }
    }

    public void StopWorldTrigger()
    {
        WorldManager.Instance.Stop();
        HideJoystick();
    }


    /// <summary>
    /// Only the UI that matches the current uiState is hidden, and the other is left as it is.
    /// </summary>
    public void HideBaseUI()
    {
        if (uiState == UI_STATE.MAIN_UI)
        {
            HideMainUI();
        }
        else if (uiState == UI_STATE.DONGF_UI)
        {
            HideDongfuUI();
        }
    }

    public void ActivityGroupRepositio()
    {
        _mainUIObject.GetComponent<PlayerInfoPaneController>().ActivityGroup.Reposition();
    }

    /// <summary>
    /// In each branch the second call decides the state of the two guide anchors. MAIN_UI leaves
    /// them active and DONGF_UI leaves them inactive, so they always match the UI on screen.
    /// </summary>
    public void ShowBaseUI()
    {
        if (uiState == UI_STATE.MAIN_UI)
        {
            ShowMainUI();
            HideDongfuUI();
        }
        else if (uiState == UI_STATE.DONGF_UI)
        {
            ShowDongfuUI();
            HideMainUI();
        }
    }

    private void ShowMainUI()
    {
        bool active = true;
        // _MainUIHideAnchor is active with the main UI only in stand-alone mode.
        if (StandAloneModel.getCurrMode())
        {
            _MainUIHideAnchor.SetActive(true);
        }
        else
        {
            _MainUIHideAnchor.SetActive(false);
        }
        _mainUIObject.SetActive(active);
        _GuideUIAnchor.SetActive(active);
        _GuidAssistantAnchor.SetActive(active);
        // The activity group is repositioned after the toggles, and the guide icon is moved to
        // match the new layout.
        _mainUIObject.GetComponent<PlayerInfoPaneController>().ActivityGroup.Reposition();
        GuideManager.Instance.UpdateGuideIconPosition();

    }

    private void HideMainUI()
    {
        bool active = false;
        // Outside stand-alone mode this anchor was already deactivated by ShowMainUI, so only
        // stand-alone mode needs to turn it off.
        if (StandAloneModel.getCurrMode())
        {
            _MainUIHideAnchor.SetActive(false);
        }
        _mainUIObject.SetActive(active);
        _GuideUIAnchor.SetActive(active);
        _GuidAssistantAnchor.SetActive(active);
        _mainUIObject.GetComponent<PlayerInfoPaneController>().ActivityGroup.Reposition();
        GuideManager.Instance.UpdateGuideIconPosition();

    }

    /// <summary>
    /// The guide anchors are hidden while dongfu is on screen, and HideDongfuUI turns them back on.
    /// </summary>
    private void ShowDongfuUI()
    {
        _dongfuUIObject.SetActive(true);
        _GuideUIAnchor.SetActive(false);
        _GuidAssistantAnchor.SetActive(false);
    }

    private void HideDongfuUI()
    {
        _dongfuUIObject.SetActive(false);
        _GuideUIAnchor.SetActive(true);
        _GuidAssistantAnchor.SetActive(true);
    }

    //显示新手指引坐标点
    public void ShowGuidAssistant()
    {
        _GuidAssistantAnchor.SetActive(true);
    }

    //隐藏
    public void HideGuideAssistant()
    {
        _GuidAssistantAnchor.SetActive(false);
    }

    public void ShowOrHideGuideAnchor(bool show)
    {
        _GuideAnchor.SetActive(show);
    }

    public void CloseOtherModule()
    {
        ModuleManager.Instance.CloseAllModule();
    }

    public void ShowStoryExitButton(bool withReplay = false)
    {
        // The underlay sprite is scaled to 214 wide when the replay button is shown beside the
        // exit button, and to 105 wide for the exit button alone.
        if (withReplay)
        {
            _StoryReplayButton.SetActive(true);
            _StoryUnderSprite.transform.localScale = new Vector3(214, 30, 1);
        }
        else
        {
            _StoryReplayButton.SetActive(false);
            _StoryUnderSprite.transform.localScale = new Vector3(105, 30, 1);
        }
        _StoryAnchor.SetActive(true);
    }

    public void HideStoryExitButton()
    {
        _StoryAnchor.SetActive(false);
    }

    public void ShowJoystick()
    {
        bool active = true;
        if (_joystickAnchor != null)
        {
            // Children are activated before the lookup because GetComponentInChildren without
            // includeInactive skips inactive objects. The component is enabled only when
            // WorldJoystick.isControlByJoystick is set.
            NGUITools.SetActiveChildren(_joystickAnchor, active);
            WorldJoystick joystickCom = _joystickAnchor.GetComponentInChildren<WorldJoystick>();
            if (joystickCom != null && WorldJoystick.isControlByJoystick)
            {
                joystickCom.EnableJoystick = active;
            }
        }
    }

    public void HideJoystick()
    {
        bool active = false;
        if (_joystickAnchor != null)
        {
            // The component is looked up and disabled before the children are deactivated, for the
            // same reason, so it can still be found.
            WorldJoystick joystickCom = _joystickAnchor.GetComponentInChildren<WorldJoystick>();
            if (joystickCom != null)
            {
                joystickCom.EnableJoystick = active;
            }

            NGUITools.SetActiveChildren(_joystickAnchor, active);
        }
    }

    public GameObject GetVirtualJoystick()
    {
        return _virtualJoystick;
    }

    public void HideMissionMark()
    {
        // Entries that are null are skipped. The dictionary belongs to MissionManager, and this
        // only toggles visibility.
        foreach (var item in MissionManager.Instance.GetNpcMissionMark().Values)
        {
            if (item != null)
            {
                item.SetActive(false);
            }
        }
    }
    public void ShowMissionMark()
    {
        foreach (var item in MissionManager.Instance.GetNpcMissionMark().Values)
        {
            if (item != null)
            {
                item.SetActive(true);
            }
        }
    }

    public void HideNpcName()
    {
        foreach (var item in MissionManager.Instance.GetNpcNameLblList())
        {
            if (item != null)
            {
                item.SetActive(false);
            }
        }
    }
    public void ShowNpcName()
    {
        foreach (var item in MissionManager.Instance.GetNpcNameLblList())
        {
            if (item != null)
            {
                item.SetActive(true);
            }
        }
    }

    public void ShowChatView()
    {
        _bottomRightAnchor.SetActive(true);
    }
    public void HideChatView()
    {
        _bottomRightAnchor.SetActive(false);
    }

    public void ShowOrHideWorldLayer(bool active)
    {
        _worldLayer.SetActive(active);
    }

    public GameObject GetMainUIObj()
    {
        return _mainUIObject;
    }

    public GameObject GetMainUIHideAnchor()
    {
        return _MainUIHideAnchor;
    }

    public GameObject GetPlayerInfoPaneObject()
    {
        return _playerInfoPaneObject;
    }

    public GameObject GetGuidAssistantAnchor()
    {
        return _GuidAssistantAnchor;
    }

    public void HideNpcDialogueBubble()
    {
        foreach (var item in MissionManager.Instance.GetNpcDialogueBubbleDic().Values)
        {
            if (item != null)
            {
                item.SetActive(false);
            }
        }
    }
    public void ShowNpcDialogueBubble()
    {
        foreach (var item in MissionManager.Instance.GetNpcDialogueBubbleDic().Values)
        {
            if (item != null)
            {
                item.SetActive(true);
            }
        }
    }

    public void HidePlayerNameMarksList()
    {
        var tList = PlayerModel.Instance.GetPlayerNamesMarkList();
        for (int i = 0, len = tList.Count; i < len; ++i)
        {
            if (tList[i] != null)
            {
                tList[i].SetActive(false);
            }
        }
    }

    public void HideChatPanelEntrance()
    {
        Debug.Log("=====HideChatPanelEntrance=====");
        ChatController.Instance.ShowChatEntrance = false;
    }

    public void ShowChatPanelEntrance()
    {
        Debug.Log("=====ShowChatPanelEntrance=====");
        ChatController.Instance.ShowChatEntrance = true;
    }

    public void ShowPlayerNameMarksList()
    {
        var tList = PlayerModel.Instance.GetPlayerNamesMarkList();
        for (int i = 0, len = tList.Count; i < len; ++i)
        {
            if (tList[i] != null)
            {
                tList[i].SetActive(true);
                // Once the mark is active, each child UITable is flagged with repositionNow so
                // NGUI lays it out again.
                UITable[] uiTable = tList[i].GetComponentsInChildren<UITable>();
                if (uiTable.Length > 0)
                {
                    foreach (UITable chirldTable in uiTable)
                    {
                        chirldTable.repositionNow = true;
                    }
                }
            }
        }
    }

    public void ShowOrHideAutoHangUpAnchor(bool _show)
    {
        if (_topRightAutoHangUpAnchor != null)
        {
            _topRightAutoHangUpAnchor.SetActive(_show);
        }
    }

    public void ShowOrHideScenePlayer(bool _show)
    {
        if (_ScenesPlayerObj != null)
        {
            _ScenesPlayerObj.SetActive(_show);
        }
    }

    public void ShowOrHideRunButton(bool _show)
    {
        if (_runButton != null)
        {
            // In stand-alone mode the run button stays hidden whatever _show is.
            _runButton.SetActive(_show && !StandAloneModel.getCurrMode());
        }
    }

    public void ShowOrHideTelePortButton(bool _show)
    {
        if (_teleportButton != null)
        {
            _teleportButton.SetActive(_show);
        }
    }

    public void ShowOrHideActivityGroup(bool _show)
    {
        if (_activityGroup != null)
        {
            _activityGroup.SetActive(_show);
        }
    }

    public void ShowOrHideTopRightAnchor(bool _show)
    {
        if (_topRightAnchor != null)
        {
            _topRightAnchor.SetActive(_show);
        }
    }

    /// <summary>
    /// 刷新挂机按钮
    /// </summary>
    public void UpdateAutoHangUpFunctionPermission()
    {
        // The run button is shown only outside stand-alone mode and only when
        // FunctionPermissionConst.autoHangUp(false) allows it. In every other case it is hidden.
        if (_runButton != null && !StandAloneModel.getCurrMode())
        {
            if (FunctionPermissionConst.autoHangUp(false))
            {
                _runButton.SetActive(true);
            }
            else
            {
                _runButton.SetActive(false);
            }

        }
        else
        {
            if (_runButton != null)
            {
                _runButton.SetActive(false);
            }
        }
    }


    public void ChangeAutoHangUpAnchorPosition(bool _reset)
    {
        // Applies the same run-button rule as UpdateAutoHangUpFunctionPermission, but only when
        // PlayAutoHangUp was found in Setup.
        if (_playAutoHangUp != null)
        {
            if (_runButton != null && !StandAloneModel.getCurrMode())
            {
                if (FunctionPermissionConst.autoHangUp(false))
                {
                    _runButton.SetActive(true);
                }
                else
                {
                    _runButton.SetActive(false);
                }
            }
            else
            {
                if (_runButton != null)
                {
                    _runButton.SetActive(false);
                }
            }
        }
    }

    public void ChangeMazeAnchorPosition()
    {
        // Outside stand-alone mode, and when PlayAutoHangUp exists, the run button is hidden.
        if (_playAutoHangUp != null && !StandAloneModel.getCurrMode())
        {
            _runButton.SetActive(false);
        }
    }
}
