/*
 * Shows the NPC conversation panel. The static entry opens the UI module, hides world UI and
 * passes the NPC to Show, which lists function buttons and mission entries under two anchors and
 * moves the camera to the hero's NPC view point. Function clicks hand off to other modules, and
 * mission clicks page through configured dialogue lines before accepting, advancing or submitting
 * the mission. Talk text is parsed into a chain of pages: OnNextPage shows one page and prepares
 * the next. OnCloseClick is the exit used by CloseDialogue, most function handlers and mission
 * errors; it undoes the hiding, restores the saved camera and fires the finish callback.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
public class NPCDialogue : MonoBehaviour
{

    /// <summary>
    /// Invoked at the end of OnCloseClick so the caller can resume once the conversation ends.
    /// </summary>
    public delegate void DialogueFinishDelegate();

    /// <summary>
    /// Resource path that also serves as the module key; ShowDialogue, CloseDialogue and the
    /// mission handlers look the panel up by it.
    /// </summary>
    private static string NAME = "Prefabs/NpcUI/NpcDialogue";
    private static string FUN_CELL_NAME = "Prefabs/NpcUI/FunctionCell";
    private static string MISSION_CELL_NAME = "Prefabs/NpcUI/MissionCell";

    /// <summary>
    /// Set true by ShowDialogue and false by OnCloseClick, so it stays true while the panel is only
    /// hidden waiting for a mission update.
    /// </summary>
    public static bool IsNpcDialogueMode = false;

    public GameObject functionCellAnchor;
    public GameObject missionCellAnchor;
    public UILabel npcNameLabel;
    public UILabel contentLabel;
    public SpriteFlicker endTipArbow;

    /// <summary>
    /// Page that the next OnNextPage call will display; null once the chain of talk pages is used
    /// up.
    /// </summary>
    private Page _nextPage;

    /// <summary>
    /// 在UI上显示出来的总项。比如显示5个任务，再加一2个按键功能。那么总项就是7。
    /// </summary>
    private int m_TotalIndex;
    /// <summary>
    /// Camera pose saved in Show before the camera moves to the NPC view point, and written back by
    /// OnCloseClick.
    /// </summary>
    private Vector3 camPosition;
    private Quaternion camRotation;

    private Npc _npc;
    private DialogueFinishDelegate _dialogueFinishDelegate;
    /// <summary>
    /// Clicks already spent on the selected mission's dialogue; 0 means no mission cell has been
    /// chosen since the last Show.
    /// </summary>
    private int _step = 0;
    /// <summary>
    /// Number of dialogue lines to page through before the mission action runs; it is counted on
    /// the first mission click and reset by Show.
    /// </summary>
    private int _maxStep = 0;
    private PlayerMissionDto _currentMissionDto;
    /// <summary>
    /// Cell of the selected mission, the only one HideOtherCell keeps.
    /// </summary>
    private GameObject _currentMissionCell;
    private Transform cuurentTransform;

    /// <summary>
    /// Does nothing when the panel is already open. For a general NPC, the first configured
    /// function of the copy type or of type 8 opens its own module instead, and no dialogue
    /// appears. Otherwise the module opens at depth -10, Show fills it, and world UI, guide marks,
    /// the riding pet and popups stay hidden until OnCloseClick shows them again.
    /// </summary>
    public static void ShowDialogue(Npc npc, GameObject heroPlayer, DialogueFinishDelegate finishDelegate)
    {
        if (ModuleManager.Instance.GetModule(NAME) != null)
        {
            return;
        }

        if (npc is NpcGeneral)
        {
            NpcGeneral npcGen = npc as NpcGeneral;
            if (npcGen.npcFunctionId != null)
            {
                // Functions are checked in configuration order, so the first bypassing function
                // wins and the rest are ignored.
                foreach (int functionId in npcGen.npcFunctionId)
                {
                    NpcFunction fun = DataCache.getDtoByCls<NpcFunction>(functionId);
                    if (fun != null)
                    {
                        // 战场匹配
                        if (fun.type == NpcFunction.FUNCTION_TYPE_OPEN_COPY)
                        {
                            ProxyCopyModule.Open(fun.param);
                            return;
                        }
                        // 直接进入帮会领地树
                        else if (fun.type == 8 )
                        {
                            ProxyGuildModule.OpenTree();
                            return;
                        }
                    }
                }
            }
        }

        UIManager.Instance.HideBaseUI();

        GameObject dialgoueUI = ModuleManager.Instance.OpenModule(NAME, -10);
        NPCDialogue nd = dialgoueUI.GetComponentInChildren<NPCDialogue>();
        nd.Show(npc, heroPlayer, finishDelegate);

        UIManager.Instance.HideMissionMark();
        UIManager.Instance.HideNpcName();
        UIManager.Instance.HideNpcDialogueBubble();
        UIManager.Instance.HidePlayerNameMarksList();
        MissionGuidePathFinder.Instance.HideAllGuildMark();
        UIManager.Instance.HideChatPanelEntrance();
        GuideManager.Instance.HideGuide();
        PetRidingModel.Instance.HideRidingPet();
        PopoTrigger.CanShowPopo = false;

        IsNpcDialogueMode = true;
    }

    /// <summary>
    /// Goes through the panel's own OnCloseClick so that every restore step and the finish callback
    /// run; does nothing when no panel is open.
    /// </summary>
    public static void CloseDialogue()
    {
        GameObject dialgoueUI = ModuleManager.Instance.GetModule(NAME);
        if (dialgoueUI != null)
        {
            dialgoueUI.GetComponentInChildren<NPCDialogue>().OnCloseClick();
        }
    }

    /// <summary>
    /// Resets the step and index counters and clears both anchors, so a repeated call such as the
    /// one from OnMissionUpdate rebuilds the list from scratch. Function cells are built before
    /// mission cells because both share one running index. With a null hero the method returns
    /// right after the list, leaving the camera, the talk request and player visibility as they
    /// were.
    /// </summary>
    public void Show(Npc npc, GameObject heroPlayer, DialogueFinishDelegate dialogueFinishDelegate)
    {
        this._npc = npc;
        this._dialogueFinishDelegate = dialogueFinishDelegate;
        this._step = 0;
        this._maxStep = 0;
        this.m_TotalIndex = 0;

        BeginTalking(npc.description);
        functionCellAnchor.SetActive(true);
        missionCellAnchor.SetActive(true);

        Utility.removeGameObjectChildren(functionCellAnchor);
        Utility.removeGameObjectChildren(missionCellAnchor);

        if (npc is NpcGeneral)
        {
            InitNpcGeneralFunction(npc as NpcGeneral);
            InitMissionCell();
        }

        //显示镜头
        if (heroPlayer == null)
            return;

        // The camera follower is updated once and then disabled, so it cannot pull the camera away
        // from the view point set below.
        LayerManager.Instance.getCamPrivot().GetComponent<CameraMove>().UpdateNow();
        LayerManager.Instance.getCamPrivot().GetComponent<CameraMove>().enabled = false;

        Transform cam = LayerManager.Instance.getWorldCameraObj().transform;
        camPosition = cam.position;
        camRotation = cam.rotation;
        int index = (UnityEngine.Random.value < .5f) ? 1 : 2;

        index = 1;
        // The view point is looked for under the hero's look-at child; if it is missing, the
        // camera stays where the follower left it.
        Transform cam_point = heroPlayer.transform.FindChild("HeroLookAtNpcPrefab(Clone)/npcCamPrivot_" + index);
        if (cam_point != null)
        {
            cam.position = cam_point.position;
            cam.rotation = cam_point.rotation;
        }

        // Only cycle-mission NPCs get a response handler, because their mission entries come from
        // the server reply and not from local mission data.
        if (this._npc is NpcCycleMission) { 
            //是随机任务npc
            ServiceRequestAction.requestServer(SceneService.talk(this._npc.id), "talking", OnTalkSuccess);
        }
        else
        {
            ServiceRequestAction.requestServer(SceneService.talk(this._npc.id), "talking");
        }

        // Other players and their follow pets are hidden during the talk; OnCloseClick sets the
        // flag back and rechecks them.
        WorldView.ShowOtherPlayer = false;
        WorldManager.Instance.GetWorldView().CheckPlayerShowOrHide();
        PetFollowModel.Instance.CheckShowOrHideAllFollowPet();
    }

    /// <summary>
    /// 随机任务NPC对话成功，加入请求返回的任务
    /// </summary>
    private void OnTalkSuccess(cn.gecko.broadcast.GeneralResponse response)
    {
        // Acceptable missions are appended first, then accepted ones, continuing the shared index.
        // Entries that AddMissionCell rejects take no slot, so the layout has no gaps.
        NpcTalkDto talkDto = response as NpcTalkDto;
        foreach (PlayerMissionDto dto in talkDto.acceptables)
        {
            bool b = AddMissionCell(dto, m_TotalIndex);
            if (b)
            {
                m_TotalIndex++;
            }
        }
        foreach (PlayerMissionDto dto in talkDto.acceptedmissions)
        {
            bool b = AddMissionCell(dto, m_TotalIndex);
            if (b)
            {
                m_TotalIndex++;
            }
        }
    }

    /// <summary>
    /// Lists this NPC's missions from the local mission model. Missions without player data,
    /// finished ones and those of the path, cycle or escort type get no cell here. The rest go
    /// through AddMissionCell, which applies the accept or submit NPC check, and the index advances
    /// only for cells actually added.
    /// </summary>
    private void InitMissionCell()
    {
        List<Mission> missions = MissionManager.Instance.GetNpcMissionList(this._npc);
        if (missions != null)
        {
            foreach (Mission mission in missions)
            {
                PlayerMissionDto dto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(mission.id);
                if (dto == null)
                {
                    continue;
                }
                if (dto.mission.type == MissionTypeConst.PATHS ||
                    dto.mission.type == MissionTypeConst.CYCLEMISSION)
                {
                    continue;
                }
                if (dto.status == PlayerMissionStatusConst.OVER)
                {
                    continue;
                }
                if (dto.mission.type == MissionTypeConst.ESCORT)
                {
                    continue;
                }
                bool b = AddMissionCell(dto, m_TotalIndex);
                if (b)
                {
                    m_TotalIndex++;
                }
            }
        }
    }

    /// <summary>
    /// Adds one function cell for each configured id that exists in the data cache, in order, and
    /// advances m_TotalIndex per cell. Example: a shop function and a question function get indices
    /// 0 and 1, so the first mission cell gets index 2.
    /// </summary>
    private void InitNpcGeneralFunction(NpcGeneral npc)
    {
        if (npc.npcFunctionId == null)
        {
            return;
        }

        foreach (int functionId in npc.npcFunctionId)
        {
            NpcFunction fun = DataCache.getDtoByCls<NpcFunction>(functionId);
            if (fun == null)
            {
                continue;
            }

            //如果是护镖任务
            if (fun.type == NpcFunction.FUNCTION_TYPE_BACK_TO_ESCORT)
            {
                // The escort-return cell appears only while the player carries the escort buff.
                // The break stops a second matching buff from adding it twice, and the cell is
                // also passed to PlayerBuffControl.
                foreach (PlayerBuffNotify notify in PlayerModel.Instance.GetPlayer().buffs)
                {
                    if (notify.buffId == (int)AllBuff.ESCORT)
                    {
                        GameObject cell = AddFunCell(fun, m_TotalIndex);
                        PlayerBuffControl.Instance.SetEscortNpcCell(cell);
                        m_TotalIndex++;
                        break;
                    }
                }
            }
            else if (fun.type == NpcFunction.FUNCION_TYPE_GUILD_SCENE)
            {
                // Both branches add the cell; with a guild, its label is replaced by the
                // guild-territory text.
                if (PlayerModel.Instance.hasGuild())
                {
                    GameObject cell = AddFunCell(fun, m_TotalIndex);

                    cell.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("帮会领地");
                    m_TotalIndex++;
                }
                else
                {
                    AddFunCell(fun, m_TotalIndex);
                    m_TotalIndex++;
                }
            }
            else if( fun.type == NpcFunction.FUNCION_TYPE_CYCLE_MISSION )
            {
                // Without the cycle-refresh permission the method returns, so functions configured
                // after this one get no cell either.
                if (!FunctionPermissionConst.CycleRefreshMission())
                {
                    return;
                }
                else {
                    AddFunCell(fun, m_TotalIndex);
                    m_TotalIndex++;
                }

            }
            else if(fun.type == NpcFunction.FUNCTION_TYPE_OPEN_DOMEWay )
            {
                AddFunCell(fun, m_TotalIndex);
                m_TotalIndex++;
            }
            else
            {
                AddFunCell(fun, m_TotalIndex);
                m_TotalIndex++;
            }
        }
    }

    /// <summary>
    /// Spawns a function cell under functionCellAnchor at y = -110 - 65 * funIndex, so index 0 sits
    /// at -110 and index 3 at -305. The button is wired to send OnFunctionClick to this object with
    /// the function as its parameter. The caller advances the index.
    /// </summary>
    private GameObject AddFunCell(NpcFunction npcFunction, int funIndex)
    {
        Object prefab = ResourcePoolManager.Instance.SpawnUIPrefab(FUN_CELL_NAME);
        GameObject obj = prefab as GameObject;

        GameObject cell = Utility.AddChild(functionCellAnchor, obj, 0, -110 - 65 * funIndex, 0);
        cell.GetComponentInChildren<UILabel>().text = GetNpcFunctionName(npcFunction);

        UIButtonMessageWithParam funcEvent = cell.GetComponentInChildren<UIButtonMessageWithParam>();
        funcEvent.param = npcFunction;
        funcEvent.target = this.gameObject;
        funcEvent.functionName = "OnFunctionClick";

        return cell;
    }

    /// <summary>
    /// Shop functions take the shop's name when the shop id in param resolves; every other case
    /// uses the function's own name.
    /// </summary>
    private string GetNpcFunctionName(NpcFunction npcFunction)
    {
        if (npcFunction.type == NpcFunction.FUNCTION_TYPE_SHOP)
        {
            Shop shop = DataCache.getDtoByCls<Shop>(npcFunction.param);

            if (shop != null)
            {
                return shop.name;
            }

            return npcFunction.name;
        }

        return npcFunction.name;
    }

    /// <summary>
    /// Reads back the NpcFunction that AddFunCell stored on the button and dispatches on its type.
    /// Most branches close the dialogue first, so camera and UI are restored before the target
    /// module opens. The copy branch leaves the dialogue open, and types without a branch do
    /// nothing.
    /// </summary>
    public void OnFunctionClick(GameObject go)
    {
        UIButtonMessageWithParam funcEvent = go.GetComponent<UIButtonMessageWithParam>();

        NpcFunction function = (funcEvent.param as NpcFunction);

        GameDebuger.Log(function.type, true);

        if (function.type == NpcFunction.FUNCTION_TYPE_SHOP)
        {
            OnCloseClick();
            ProxyShopModule.Open(function.param);
        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_ESCORT)
        {
            OnCloseClick();
            ProxyEscortModule.Open();
        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_BACK_TO_ESCORT)
        {
            OnCloseClick();
            MissionGuidePathFinder.Instance.InMissionMark = true;
            PlayerBuffControl.Instance.DoWhenEscortFinish();

        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_AUTHCODE)
        {
            OnCloseClick();
            ProxyAuthcodeModule.Open();
        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_OPEN_COPY)
        {
            ProxyCopyModule.Open(function.param);
        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_GUILD_SCENE)
        {
            OnCloseClick();
            // The guild scene is entered only when both the guild flag and the guild info are
            // present; otherwise the guild module opens.
            if (PlayerModel.Instance.hasGuild()
                && GuildModel.Instance.getMyGuildInfo() != null)
            { //已有帮派，进入帮派领地
                WorldManager.Instance.Enter(GuildModel.Instance.getMyGuildInfo().guildSceneId, -1, false);
            }
            else
            { //无帮派，打开帮派界面
                ProxyGuildModule.Open();
            }
        }
        else if (function.type == NpcFunction.FUNCTION_TYPE_GUILD)
        {
            OnCloseClick();
            ProxyGuildModule.OpenRank();
        }
        else if (function.type == NpcFunction.FUNCION_TYPE_QESTION)
        {
            OnCloseClick();
            ProxyQuestionModule.Open(function.param);
        }
        else if ( function.type == NpcFunction.FUNCION_TYPE_CYCLE_MISSION ) {

            OnCloseClick();
            ProxyBountyMissionsModule.Open();
        }
        else if ( function.type == NpcFunction.FUNCITON_OPEN_GUILD_ESCORT ) {

            OnCloseClick();
            // Here param is the id of the scene to enter.
            WorldManager.Instance.Enter(function.param, -1, true);
        }
        else if(function.type == NpcFunction.FUNCTION_TYPE_OPEN_DOMEWay)
        {
            OnCloseClick();
            ProxyDomeWayModule.Open();
        }

    }

    private void EnterGuildScene()
    {
        WorldManager.Instance.Enter(GuildModel.Instance.getMyGuildInfo().guildSceneId, -1, false);
    }

    /// <summary>
    /// Returns true only when a cell was created, which tells callers to advance the index. An
    /// acceptable mission shows only at its accept NPC, and an in-progress or submittable one only
    /// at its submit NPC. Non-acceptable missions need at least one submit condition, because
    /// element 0 is read below and in OnMissionClick.
    /// </summary>
    private bool AddMissionCell(PlayerMissionDto mission, int index)
    {
        if (mission.status == PlayerMissionStatusConst.ACCEPTABLE && mission.mission.acceptNpcId != this._npc.id)
            return false;

        else if ((mission.status == PlayerMissionStatusConst.IN_PROGRESS || mission.status == PlayerMissionStatusConst.SUBMITTABLE)
          && mission.mission.submitNpcId != this._npc.id)
            return false;

        if (mission.status != PlayerMissionStatusConst.ACCEPTABLE && mission.mission.submitConditions.submitConditionArray.Count == 0)
        {
            GameDebuger.Log("@任务提交条件数据出错: 任务ID=" + mission.missionId, true);
            return false;
        }

        if (this.missionCellAnchor == null)
        {
            return false;
        }

        Object prefab = ResourcePoolManager.Instance.SpawnUIPrefab(MISSION_CELL_NAME);
        GameObject obj = prefab as GameObject;

        // Same layout formula as AddFunCell, but under the mission anchor.
        GameObject cell = Utility.AddChild(missionCellAnchor, obj, 0, -110 - 65 * index, 0);
        Transform missionPanel = cell.transform;

        string stateTip = string.Empty;
        if (mission.status == PlayerMissionStatusConst.ACCEPTABLE)
        {
            if (mission.mission is CycleMission)
            {
                stateTip = I18nMessagesManager.gettext("领取任务");
            }
        }
        else
        {
            // Only the first submit condition decides the special handling below.
            SubmitCondition sc = mission.mission.submitConditions.submitConditionArray[0];
            if (sc is SubmitCondition_13
                && (mission.status == PlayerMissionStatusConst.IN_PROGRESS))
            {// 自动完成任务，变换可提交状态..
                // The status is changed on the passed dto itself, so the label, the next click and
                // the final action all treat the mission as submittable.
                mission.status = PlayerMissionStatusConst.SUBMITTABLE;
            }
            if (sc is SubmitCondition_17
                && (mission.status == PlayerMissionStatusConst.IN_PROGRESS))
            {
                stateTip = I18nMessagesManager.gettext("开始答题");
            }

        }
        GameDebuger.Log("AddMissionCell=" + mission.mission.name, true);
        // A state tip replaces the name and state with a single instruction line; otherwise the
        // mission name and a bracketed status are shown.
        if (stateTip != string.Empty)
        {
            missionPanel.FindChild("NameLabel").GetComponent<UILabel>().text = string.Empty;
            missionPanel.FindChild("StateLabel").GetComponent<UILabel>().text = string.Empty;
            missionPanel.FindChild("InfoLabel").GetComponent<UILabel>().text = stateTip;
        }
        else
        {
            missionPanel.FindChild("NameLabel").GetComponent<UILabel>().text = mission.mission.name;
            missionPanel.FindChild("StateLabel").GetComponent<UILabel>().text = GetMissionState(mission);
            missionPanel.FindChild("InfoLabel").GetComponent<UILabel>().text = string.Empty;
        }

        UIButtonMessageWithParam funcEvent = cell.GetComponentInChildren<UIButtonMessageWithParam>();
        funcEvent.param = mission;
        funcEvent.target = this.gameObject;
        funcEvent.functionName = "OnMissionClick";

        // For these two mission ids, a pointer directs the player to click the cell.
        if (mission.missionId == 1011405 || mission.missionId == 1011304)
        {
            PointToGameObject.Instance.PointTo(missionPanel.FindChild("Sprite (missionCell)").gameObject, null, null, null, I18nMessagesManager.gettext("点击提交任务"), -116, 25);
        }
        return true;
    }

    /// <summary>
    /// Maps a mission status to a localized bracketed label, with an unknown label for any other
    /// value.
    /// </summary>
    private string GetMissionState(PlayerMissionDto mission)
    {
        switch (mission.status)
        {
            case PlayerMissionStatusConst.ACCEPTABLE: return I18nMessagesManager.gettext("(可接)");
            case PlayerMissionStatusConst.OVER: return I18nMessagesManager.gettext("(结束)");
            case PlayerMissionStatusConst.IN_PROGRESS: return I18nMessagesManager.gettext("(进行中)");
            case PlayerMissionStatusConst.SUBMITTABLE: return I18nMessagesManager.gettext("(可提交)");
            default: return I18nMessagesManager.gettext("(未知)");
        }
    }

    public void OnMissionClick(GameObject go)
    {

        UIButtonMessageWithParam funcEvent = go.GetComponent<UIButtonMessageWithParam>();

        PlayerMissionDto mission = (funcEvent.param as PlayerMissionDto);

        MissionDialog dialog = DataCache.getDtoByCls<MissionDialog>(mission.missionId);

        if (this._step == 0)
        {
            if (dialog != null)
            {
                switch (mission.status)
                {
                    case PlayerMissionStatusConst.ACCEPTABLE:

                        foreach (string content in dialog.acceptNpcDialog)
                        {
                            if (content != string.Empty && content != null)
                            {
                                this._maxStep++;
                            }
                        }
                        break;
                    case PlayerMissionStatusConst.IN_PROGRESS:
                        this._maxStep = 1;
                        break;
                    case PlayerMissionStatusConst.SUBMITTABLE:
                        foreach (string content in dialog.submitNpcDialog)
                        {
                            if (content != string.Empty && content != null)
                            {
                                this._maxStep++;
                            }
                        }
                        break;
                }
            }
            
            this._currentMissionDto = mission;

            this._currentMissionCell = go.transform.parent.gameObject;
            this.cuurentTransform = this._currentMissionCell.transform;

            // All other cells are removed, so later clicks can only reach the selected one.
            HideOtherCell();
        }
        
        if (this._step >= this._maxStep)
        {
            bool justQuestion = false;
            switch (this._currentMissionDto.status)
            {
                case PlayerMissionStatusConst.ACCEPTABLE:
                    MissionManager.Instance.AcceptMission(this._currentMissionDto);
                    break;
                case PlayerMissionStatusConst.IN_PROGRESS:
                    // In-progress missions are not submitted here. An answer-type condition opens
                    // the question module, and justQuestion makes the dialogue close.
                    SubmitCondition sc = mission.mission.submitConditions.submitConditionArray[0];
                    if (sc is SubmitCondition_17)
                    {//直接打开答题
                        ProxyQuestionModule.Open((sc as SubmitCondition_17).questionTypeId);
                    }
                    justQuestion=true;
                    break;
                case PlayerMissionStatusConst.SUBMITTABLE:
                    MissionManager.Instance.SubmitMission(this._currentMissionDto);
                    break;

            }
            // While the NPC still has more than one acceptable or submittable mission, the panel
            // is only hidden and listens to mission model events. OnMissionUpdate reopens it once
            // the current mission changes, and OnMissionError closes it. Otherwise the dialogue
            // closes now.
            if (!justQuestion && GetHandlerMissionCount() > 1 && this._npc is NpcGeneral)
            {
                MissionManager.Instance.GetMinssionModel().callMissionUpdate += OnMissionUpdate;
                MissionManager.Instance.GetMinssionModel().callMissionRemove += OnMissionUpdate;
                MissionManager.Instance.GetMinssionModel().callMissionAdd += OnMissionUpdate;
                MissionManager.Instance.GetMinssionModel().callMissionError += OnMissionError;
                ModuleManager.Instance.HideModule(NAME);
            }
            else
            {
                OnCloseClick();
            }
        }
        else
        {
            // The line is shown before the increment, so ShowMissionSetp reads the line at the
            // current step.
            ShowMissionSetp();
            this._step++;
        }

    }

    /// <summary>
    /// Events for other missions are ignored. For the current mission, all four handlers are
    /// removed so this runs once; the module then reopens at depth -50 and the list is rebuilt with
    /// a null hero, which leaves the saved camera pose untouched.
    /// </summary>
    private void OnMissionUpdate(PlayerMissionDto dto)
    {
        if (this._currentMissionDto.missionId == dto.missionId)
        {
            MissionManager.Instance.GetMinssionModel().callMissionUpdate -= OnMissionUpdate;
            MissionManager.Instance.GetMinssionModel().callMissionRemove -= OnMissionUpdate;
            MissionManager.Instance.GetMinssionModel().callMissionAdd -= OnMissionUpdate;
            MissionManager.Instance.GetMinssionModel().callMissionError -= OnMissionError;

            ModuleManager.Instance.OpenModule(NAME, -50);
            Show(this._npc, null, this._dialogueFinishDelegate);
        }
    }

    /// <summary>
    /// Removes all four mission handlers before closing the dialogue.
    /// </summary>
    private void OnMissionError()
    {
        MissionManager.Instance.GetMinssionModel().callMissionUpdate -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionRemove -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionAdd -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionError -= OnMissionError;

        OnCloseClick();
    }

    /// <summary>
    /// 获取玩家能操作的任务数量(获得和提交)。
    /// </summary>
    /// <returns></returns>
    private int GetHandlerMissionCount()
    {
        // Acceptable missions count only at their accept NPC and submittable ones only at their
        // submit NPC; in-progress missions are never counted.
        int count = 0;
        List<Mission> missions = MissionManager.Instance.GetNpcMissionList(this._npc);
        if (missions != null)
        {
            foreach (Mission mission in missions)
            {
                PlayerMissionDto dto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(mission.id);
                if (dto == null)
                {
                    continue;
                }

                if (dto.status == PlayerMissionStatusConst.ACCEPTABLE && dto.mission.acceptNpcId == this._npc.id)
                {
                    count++;
                }
                else if (dto.status == PlayerMissionStatusConst.SUBMITTABLE && dto.mission.submitNpcId == this._npc.id)
                {
                    count++;
                }
            }
        }

        return count;
    }

    /// <summary>
    /// Hides the function buttons, destroys every mission cell except the selected one and moves
    /// that one to the first slot at y = -110. Unity's Destroy takes effect at the end of the
    /// frame, so removing children while iterating the anchor does not disturb the loop.
    /// </summary>
    private void HideOtherCell()
    {
        functionCellAnchor.SetActive(false);

        Transform anchorTransform = missionCellAnchor.transform;
        foreach (Transform cell in anchorTransform)
        {
            if (cell.gameObject != this._currentMissionCell)
            {
                UnityEngine.Object.Destroy(cell.gameObject);
            }
        }

        cuurentTransform.localPosition = new Vector3(0, -110, 0);
    }

    /// <summary>
    /// Picks the NPC line and the player reply for the current step from the mission dialog. The
    /// NPC line becomes the talk text, and the reply becomes the cell's only label. Missing lists
    /// or a step past their end fall back to the defaults passed to GetDialog, and in-progress
    /// missions show their single progress line.
    /// </summary>
    private void ShowMissionSetp()
    {
        MissionDialog dialog = DataCache.getDtoByCls<MissionDialog>(this._currentMissionDto.missionId);
        string btn = string.Empty;
        string content = string.Empty;

        switch (this._currentMissionDto.status)
        {
            case PlayerMissionStatusConst.ACCEPTABLE:
                if (dialog != null)
                {
                    content = GetDialog(dialog.acceptNpcDialog, this._step, string.Empty);
                    btn = GetDialog(dialog.acceptPlayerDialog, this._step, I18nMessagesManager.gettext("接受任务"));
                }
                else
                {
                    content = string.Empty;
                    btn = I18nMessagesManager.gettext("接受任务");
                }
                break;
            case PlayerMissionStatusConst.IN_PROGRESS:
                if (dialog != null && dialog.progressNpcDialog != null)
                {
                    content = dialog.progressNpcDialog;
                }
                btn = I18nMessagesManager.gettext("任务进行中");
                break;
            case PlayerMissionStatusConst.SUBMITTABLE:
                if (dialog != null)
                {
                    content = GetDialog(dialog.submitNpcDialog, this._step, string.Empty);
                    btn = GetDialog(dialog.submitPlayerDialog, this._step, I18nMessagesManager.gettext("提交任务"));
                }
                else
                {
                    content = string.Empty;
                    btn = I18nMessagesManager.gettext("接受任务");
                }
                break;
            case PlayerMissionStatusConst.OVER:
                btn = "Over";
                break;
        }

        cuurentTransform.FindChild("NameLabel").GetComponent<UILabel>().text = string.Empty;
        cuurentTransform.FindChild("StateLabel").GetComponent<UILabel>().text = string.Empty;
        cuurentTransform.FindChild("InfoLabel").GetComponent<UILabel>().text = btn;

        BeginTalking(content);
    }

    /// <summary>
    /// Returns list[step] when the list exists and is long enough, otherwise defaultStr; for
    /// example, a 2-element list with step 2 gives the default.
    /// </summary>
    private string GetDialog(List<string> list, int step, string defaultStr)
    {
        if (list == null)
        {
            return defaultStr;
        }

        if (list.Count > step)
        {
            return list[step];
        }

        return defaultStr;
    }

    /// <summary>
    /// Removes the mission event handlers (removing one that was never added has no effect) and
    /// closes the module. It then reverses the hiding done by ShowDialogue and Show, including the
    /// saved camera pose and the follower. The finish callback runs last, after the mode flag is
    /// cleared.
    /// </summary>
    public void OnCloseClick()
    {
        MissionManager.Instance.GetMinssionModel().callMissionUpdate -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionRemove -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionAdd -= OnMissionUpdate;
        MissionManager.Instance.GetMinssionModel().callMissionError -= OnMissionError;

        ModuleManager.Instance.CloseModule(NAME);
        UIManager.Instance.ShowBaseUI();
        PopoTrigger.CanShowPopo = true;
        LayerManager.Instance.getWorldCameraObj().transform.position = camPosition;
        LayerManager.Instance.getWorldCameraObj().transform.rotation = camRotation;

        LayerManager.Instance.getCamPrivot().GetComponent<CameraMove>().enabled = true;
        GuideManager.Instance.CheckGuide();
        UIManager.Instance.ShowChatPanelEntrance();
        UIManager.Instance.ShowMissionMark();
        UIManager.Instance.ShowNpcName();
        UIManager.Instance.ShowNpcDialogueBubble();
        UIManager.Instance.ShowPlayerNameMarksList();
        MissionGuidePathFinder.Instance.JudgeMissionOrEscort(true);
        PetRidingModel.Instance.ShowRidingPet();

        WorldView.ShowOtherPlayer = true;
        WorldManager.Instance.GetWorldView().CheckPlayerShowOrHide();
        PetFollowModel.Instance.CheckShowOrHideAllFollowPet();
        IsNpcDialogueMode = false;

        if (this._dialogueFinishDelegate != null)
        {
            this._dialogueFinishDelegate();
        }
    }

    /// <summary>
    /// Displays _nextPage, then parses its remaining text into the following page, so the arrow
    /// shows only while another page is ready. The speaker comes from the page's id, and the text
    /// passes through SceneStoryPlayer.HandlerTalkMsg.
    /// </summary>
    public void OnNextPage()
    {
        if (this._nextPage != null)
        {
            this.npcNameLabel.text = GetNpcName(this._nextPage.npcId);
            this.contentLabel.text = SceneStoryPlayer.HandlerTalkMsg(this._nextPage.text);
            this._nextPage = ParseTalkingContent(this._nextPage.nextContent);
        }

        if (this._nextPage == null)
        {
            this.endTipArbow.Stop();
            this.endTipArbow.gameObject.SetActive(false);
        }
        else
        {
            this.endTipArbow.gameObject.SetActive(true);
            this.endTipArbow.Play();
        }
    }

    private void BeginTalking(string content)
    {
        // When nothing parses, the NPC's name with empty text is shown, and OnNextPage only hides
        // the arrow.
        this._nextPage = ParseTalkingContent(content);
        if (this._nextPage == null)
        {
            this.npcNameLabel.text = this._npc.name;
            this.contentLabel.text = string.Empty;
        }

        OnNextPage();
    }

    /// <summary>
    /// Takes the first comma-separated segment that yields a page and stores the rest, comma
    /// included, in nextContent. Example "1:Hi,2:Bye": the page has speaker 1 and text "Hi", with
    /// nextContent ",2:Bye". The next call finds the comma at 0, the empty segment gives null, and
    /// it recurses on "2:Bye". Segments that give no page are skipped the same way.
    /// </summary>
    private Page ParseTalkingContent(string content)
    {
        if (string.IsNullOrEmpty(content))
        {
            return null;
        }

        int splitIndex = content.IndexOf(',');
        if (splitIndex == -1)
        {
            return ParsePage(content);
        }

        string strPage = content.Substring(0, splitIndex);
        Page page = ParsePage(strPage);
        if (page != null)
        {
            // nextContent is null at this point, and concatenating null with a string gives just
            // the string.
            page.nextContent += content.Substring(splitIndex);
        }
        else
        {
            page = ParseTalkingContent(content.Substring(splitIndex + 1));
        }
        return page;
    }

    /// <summary>
    /// 解析对话内容字段
    /// 解析规则
    /// eg:  1:你好,2:幸会,#1001001|1001002|1001003   
    /// 表示第1，条对话是NPCID为1的NPC说话，是NPCID为2的NPC说“幸会”。
    /// #号后面跟着N个ID（以'|'隔开），编辑器保证这些ID中至少有一个能满足触发条件，并且排在前面的ID优先选取
    /// </summary>
    /// <param name="content"></param>
    /// <returns></returns>
    private Page ParsePage(string content)
    {
        if (string.IsNullOrEmpty(content))
        {
            return null;
        }

        // A segment starting with '#' lists talk ids. The first id that exists and whose
        // conditions pass supplies content, which is parsed recursively and replaces this segment.
        // An id that fails to parse becomes 0 for the lookup.
        if (content[0] == '#')
        {
            string[] params1 = content.Substring(1).Split('|');
            for (int i = 0; i < params1.Length; i++)
            {
                int talkId = -1;
                int.TryParse(params1[i], out talkId);
                NpcTalk talk = DataCache.getDtoByCls<NpcTalk>(talkId);

                if (talk != null && NpcTalkConditionParser.ParseConditions(talk.condition))
                {

                    return ParseTalkingContent(talk.content);
                }
            }

            return null;
        }

        // Parses "id:text". With no colon, the speaker is -1, the current NPC; a non-numeric id
        // parses to 0, which GetNpcName shows as the player.
        Page page = new Page();
        string[] params2 = content.Split(':');
        if (params2.Length == 1)
        {
            page.npcId = -1;
            page.text = params2[0];
        }
        else
        {
            int.TryParse(params2[0], out page.npcId);
            page.text = params2[1];
        }

        return page;
    }

    /// <summary>
    /// Speaker 0 is the player and -1 is the talking NPC; other ids are looked up as NPCs, and
    /// unknown ones show placeholder marks.
    /// </summary>
    private string GetNpcName(int npcId)
    {
        if (npcId == 0)
        {
            return PlayerModel.Instance.GetPlayer().nickname;
        }
        else if (npcId == -1)
        {
            return this._npc.name;
        }
        else
        {
            Npc npc = DataCache.getDtoByCls<Npc>(npcId);
            if (npc != null)
            {
                return npc.name;
            }
        }

        return "？？？";
    }

    /// <summary>
    /// One displayed line: speaker id, text and the unparsed remainder of the conversation.
    /// </summary>
    public class Page
    {
        public int npcId = 0;
        public string text = string.Empty;
        public string nextContent;
    }
}
