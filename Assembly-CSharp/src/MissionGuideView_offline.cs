/*
 * Drives a mission-guide widget that shows one mission (or a fallback NPC) with a name label and a
 * status icon, and walks the player there on click. UpdateView runs on every mission-model event
 * and picks finalMissionDto by a fixed priority: a pinned guide mission, trunk missions,
 * submittable then in-progress accepted missions, acceptable missions, and then cycle NPCs.
 * JudgeMissionNpc then renders whatever finalMissionDto holds. The path finder and player upgrades
 * feed the same field and re-render. Press, release and click handlers share timer flags so a long
 * press opens the mission panel and swallows the click that follows.
 */
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.mission.data;
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.player.dto;

public class MissionGuideView_offline : MonoBehaviour
{
    public UISprite mission_state;
    public UILabel mission_npc_name;
    private List<PlayerMissionDto> playerMissionList;
    private List<PlayerMissionDto> trunkDtoList;
    private List<PlayerMissionDto> acceptedDtoList;
    private List<PlayerMissionDto> ableAcceptDtoList;
    /// <summary>
    /// Set by JudgeHasCycleMission and shown only when no mission was chosen; OnGuidClick then
    /// paths to it.
    /// </summary>
    private NpcCycleMission _cycleMissionDtoNpc;
    /// <summary>
    /// Set by JudgeCanGetCycleRefreshMission and checked before _cycleMissionDtoNpc, both in
    /// UpdateView and in OnGuidClick.
    /// </summary>
    private Npc _cycleRefreshNpc;
    /// <summary>
    /// The mission currently guided to; JudgeMissionNpc reads it and throws if it is null, so every
    /// caller checks or sets it first.
    /// </summary>
    private PlayerMissionDto finalMissionDto;

	void Start ()
    {
        // These handlers are removed again in OnDestroy, so the singletons do not keep calling a
        // destroyed view.
        MissionGuidePathFinder.Instance.changeMissionGuide += UpdateFinalMissionDto;
        PlayerModel.Instance.OnPlayerUpgrade += UpdatePlayerUpGrade;
        playerMissionList = new List<PlayerMissionDto>();
        trunkDtoList = new List<PlayerMissionDto>();
        acceptedDtoList = new List<PlayerMissionDto>();
        ableAcceptDtoList = new List<PlayerMissionDto>();

        // If the model is still null here, the view never subscribes and never updates from
        // mission events until it is recreated.
        if (MissionManager.Instance.GetMinssionModel() != null)
        {
			MissionManager.Instance.GetMinssionModel().callMissionListUpdate += UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionRemove += UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionAdd += UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionUpdate += UpdateView;
        }
	}

    /// <summary>
    /// The path finder pushes its chosen mission here, which overrides UpdateView's choice until
    /// the next model event.
    /// </summary>
    private void UpdateFinalMissionDto(PlayerMissionDto missionDtO)
    {
        finalMissionDto = missionDtO;
        JudgeMissionNpc();
    }
	
	public void UpdateView(PlayerMissionDto dto)
    {
        if (dto != null)
            Debug.LogError("update mission view: " + dto.status + ", " + dto.mission.id + ", " + dto.mission.name);
        else
            Debug.LogError("update mission view: dto is null");
        // Looks up the mission the path finder stored as its pinned guide; when one exists it
        // takes precedence over the priority rebuild below.
        PlayerMissionDto missionDtoTemp = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(MissionGuidePathFinder.Instance.GetPlayerPrefabInt());
        if (missionDtoTemp != null)
        {
            if (dto == null)
            {
                finalMissionDto = missionDtoTemp;
                JudgeMissionNpc();
                return;
            }
            else
            {
                // Only an event for the pinned mission itself refreshes the display; an event for
                // any other mission returns and leaves the guide unchanged.
                if (dto.missionId == missionDtoTemp.missionId)
                {
                    if (dto.status != 2 || dto.status != 0)
                    {
                        finalMissionDto = missionDtoTemp;
                        JudgeMissionNpc();
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }

        // From here the guide is rebuilt from scratch, so all working lists and the cycle NPCs are
        // reset first.
        finalMissionDto = null;

        trunkDtoList.Clear();
        acceptedDtoList.Clear();
        ableAcceptDtoList.Clear();
        _cycleMissionDtoNpc = null;
        _cycleRefreshNpc = null;

        // Both lists are read once and reused by every tier below.
        List<PlayerMissionDto> acceptedMisssions = MissionManager.Instance.GetMinssionModel().GetAcceptedmissions();
        List<PlayerMissionDto> acceptableMissions = MissionManager.Instance.GetMinssionModel().GetAcceptables();

        if (acceptedMisssions.Count > 0)
        {
            // Type 1 entries (the type JudgeMissionNpc treats as level-limited) from both lists
            // share trunkDtoList, which is re-sorted after each add, so status order covers both
            // sources.
            AddMissionDtoToListByType(1, acceptedMisssions, trunkDtoList);
        }

        if (acceptableMissions.Count > 0)
        {
            AddMissionDtoToListByType(1, acceptableMissions, trunkDtoList);
        }

        if (trunkDtoList != null && trunkDtoList.Count > 0)
        {
            bool hasTempMissionDtoForForge = false;
            PlayerMissionDto tempForgeDto = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
            if (tempForgeDto != null)
            {
                // Only index 0 is compared: if the top trunk entry is the forge temp mission, the
                // trunk tier is skipped entirely rather than trying the next entry.
                if (trunkDtoList[0].missionId == tempForgeDto.missionId)
                {
                    hasTempMissionDtoForForge = true;
                }
            }
            
            if (!hasTempMissionDtoForForge)
            {
                // After the descending-status sort, a trunk at status 2 beats one at status 0,
                // e.g. statuses [0, 2] become [2, 0] and the status-2 mission is picked.
                finalMissionDto = trunkDtoList[0];
            }
        }

        if (finalMissionDto == null)
        {
            if (acceptedMisssions.Count > 0)
            {
                // Status 2 is tried before status 1, matching JudgeMissionNpc, where status 2 gets
                // the submittable icon.
                AddMissionDtoToListByStatus(2, acceptedMisssions, acceptedDtoList);
                if (acceptedDtoList != null && acceptedDtoList.Count > 0)
                {
                    finalMissionDto = acceptedDtoList[0];
                }

                if (finalMissionDto == null)
                {
                    // acceptedDtoList is still empty when this runs, because a non-empty status-2
                    // pass would have set finalMissionDto.
                    AddMissionDtoToListByStatus(1, acceptedMisssions, acceptedDtoList);
                    if (acceptedDtoList != null && acceptedDtoList.Count > 0)
                    {
                        finalMissionDto = acceptedDtoList[0];
                    }
                }
            }

            if (finalMissionDto == null && acceptableMissions != null && acceptableMissions.Count > 0)
            {
                // Puts NEWER-type missions first, so a newcomer mission is chosen before other
                // acceptable ones.
                acceptableMissions.Sort(SortAcceptAbleMissionList);

                PlayerMissionDto tempMissionForForgeDto = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
                if (tempMissionForForgeDto != null)
                {
                    // Takes the first acceptable mission other than the forge temp mission; if
                    // every entry is that mission, nothing is chosen and the NPC fallbacks run.
                    for (int i = 0; i < acceptableMissions.Count; i++)
                    {
                        if (acceptableMissions[i].missionId != tempMissionForForgeDto.missionId)
                        {
                            finalMissionDto = acceptableMissions[i];
                            break;
                        }
                    }
                }
                else if (finalMissionDto == null)
                {
                    finalMissionDto = acceptableMissions[0];
                }
            }

            if (finalMissionDto == null)
            {
                // The refresh NPC is checked first; the cycle mission NPC is looked up only when
                // no refresh NPC was found.
                JudgeCanGetCycleRefreshMission();
                if (_cycleRefreshNpc == null)
                {
                    JudgeHasCycleMission();
                    if (_cycleMissionDtoNpc != null)
                    {
                        CycleMissionType temp = DataCache.getDtoByCls<CycleMissionType>(_cycleMissionDtoNpc.cycleMissionTypeId);
                        if (temp != null)
                        {
                            // Shows the cycle mission type's name rather than the NPC's own name.
                            mission_npc_name.text = temp.name;
                        }
                    }
                    else
                    {
                        PlayerMissionDto dtoTemp = MissionManager.Instance.GetMinssionModel().tempMissionDtoForForgeDto;
                        if (dtoTemp != null)
                        {
                            // The forge temp mission is used only as a last resort, after all
                            // mission tiers and both NPC fallbacks come up empty.
                            finalMissionDto = dtoTemp;
                            JudgeMissionNpc();
                            return;
                        }
                        mission_npc_name.text = I18nMessagesManager.gettext("暂无任务");
                    }
                }
                else
                {
                    mission_npc_name.text = _cycleRefreshNpc.name;
                }
                // The NPC fallbacks and no mission return with the default icon, so JudgeMissionNpc
                // is not called for them.
                mission_state.spriteName = "alone_icon_missionState2";
                return;
            }
        }

        if (finalMissionDto != null)
        {
            JudgeMissionNpc();
        }
        else 
        {
            mission_npc_name.text = I18nMessagesManager.gettext("暂无任务");
            mission_state.spriteName = "alone_icon_missionState2";
        }
    }

    /// <summary>
    /// Appends matches to toList without clearing it, then sorts the whole list, so callers must
    /// clear it first.
    /// </summary>
    private void AddMissionDtoToListByStatus(int _missionDtoStatus, List<PlayerMissionDto> formList, List<PlayerMissionDto> toList)
    {
        foreach (PlayerMissionDto missionDto in formList)
        {
            if (missionDto.status == _missionDtoStatus)
            {
                toList.Add(missionDto);
            }
        }

        if (toList != null && toList.Count > 0)
        {
            // List.Sort is not stable, so missions the comparer ranks equal may come out in any
            // order.
            toList.Sort(SortMissionDtoListByType);
        }
    }

    /// <summary>
    /// Filters by mission.type and appends, then sorts toList in descending status order.
    /// </summary>
    private void AddMissionDtoToListByType(int _missionType, List<PlayerMissionDto> formList, List<PlayerMissionDto> toList)
    {
        foreach (PlayerMissionDto missionDto in formList)
        {
            if (missionDto.mission.type == _missionType)
            {
                toList.Add(missionDto);
            }
        }

        if (toList != null && toList.Count > 0)
        {
            toList.Sort(SortedStatusMissionDtoList);
        }
    }

    /// <summary>
    /// Negated compare gives descending status: [0, 1, 2] sorts to [2, 1, 0].
    /// </summary>
    private int SortedStatusMissionDtoList(PlayerMissionDto arg_1,PlayerMissionDto arg_2)
    {
        return -arg_1.status.CompareTo(arg_2.status);
    }

    /// <summary>
    /// Ranks NEWER first, then CYCLE, then other types by descending type value; same-type pairs
    /// tie unless both are BRANCH.
    /// </summary>
    private int SortMissionDtoListByType(PlayerMissionDto arg_1, PlayerMissionDto arg_2)
    {
        if (arg_1.mission.type != arg_2.mission.type)
        {
            if (arg_1.mission.type == MissionTypeConstant.NEWER)
            {
                return -1;
            }
            else if (arg_2.mission.type == MissionTypeConstant.NEWER)
            {
                return 1;
            }
            else if (arg_1.mission.type == MissionTypeConstant.CYCLE)
            {
                return -1;
            }
            else if (arg_2.mission.type == MissionTypeConstant.CYCLE)
            {
                return 1;
            }
            else
            {
                return -arg_1.mission.type.CompareTo(arg_2.mission.type);
            }
        }
        else
        {
            if (arg_1.mission.type != MissionTypeConstant.BRANCH)
            {
                return 0;
            }
            else
            {
                // Branch missions of equal type are then ordered by the minimum grade in their
                // accept conditions.
                return SortBranchList(arg_1, arg_2);
            }
        }
    }

    private int SortBranchList(PlayerMissionDto arg_1, PlayerMissionDto arg_2)
    {
        if (arg_1.mission.type != MissionTypeConstant.BRANCH && arg_2.mission.type != MissionTypeConstant.BRANCH)
        {
            return 0;
        }
        else
        {
            if (arg_1.mission.type != arg_2.mission.type)
            {
                return 0;
            }
            else
            {
                if (arg_1.mission.type == MissionTypeConstant.TRUNK && arg_2.mission.type == MissionTypeConstant.TRUNK)
                {
                    return 0;
                }

                AcceptCondition temp_1 = null;
                AcceptCondition temp_2 = null;
                AcceptCondition_1 acceptConditon_1 = null;
                AcceptCondition_1 acceptConditon_2 = null;
                
                // If several AcceptCondition_1 entries exist, the last one in the array is the one
                // used.
                for (int index = 0, t = arg_1.mission.acceptConditions.acceptConditionArray.Count; index < t; index++)
                {
                    temp_1 = arg_1.mission.acceptConditions.acceptConditionArray[index];
                    if (temp_1 != null && temp_1 is AcceptCondition_1)
                    {
                        acceptConditon_1 = temp_1 as AcceptCondition_1;
                    }
                }

                for (int index = 0, t = arg_2.mission.acceptConditions.acceptConditionArray.Count; index < t; index++)
                {
                    temp_2 = arg_2.mission.acceptConditions.acceptConditionArray[index];
                    if (temp_2 != null && temp_2 is AcceptCondition_1)
                    {
                        acceptConditon_2 = temp_2 as AcceptCondition_1;
                    }
                }

                if (acceptConditon_1 != null && acceptConditon_2 != null)
                {
                    // Ascending minGrade: a branch needing grade 10 sorts before one needing grade
                    // 20.
                    return acceptConditon_1.minGrade.CompareTo(acceptConditon_2.minGrade);
                }
                else if (acceptConditon_1 != null && acceptConditon_2 == null)
                { 
                    // A branch with a grade condition sorts after one without any.
                    return 1;
                }
                else if (acceptConditon_1 == null && acceptConditon_2 != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }


    int SortAcceptAbleMissionList(PlayerMissionDto arg_1, PlayerMissionDto arg_2)
    {
        if (arg_1.mission.type == MissionTypeConstant.NEWER)
        {
            return -1;
        }

        if (arg_2.mission.type == MissionTypeConstant.NEWER)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Renders finalMissionDto: a type 1 mission above the player's grade shows its name with the
    /// required level appended in red, otherwise just the name.
    /// </summary>
    private void JudgeMissionNpc()
    {
        if (finalMissionDto.mission.type == 1)
        {
            // The limit comes from the model, so the suffix disappears once the player's grade
            // reaches it, e.g. grade 29 against limit 30 shows it and grade 30 does not.
            int limitGrade = MissionManager.Instance.GetMinssionModel().GetTrunkMissonLimitGrade(finalMissionDto.mission);
            if (PlayerModel.Instance.GetPlayer().grade < limitGrade)
            {
                mission_npc_name.text = string.Format(I18nMessagesManager.gettext("{0}[ff4b4b]({1})级"), finalMissionDto.mission.name, limitGrade);
            }
            else
            {
                mission_npc_name.text = finalMissionDto.mission.name;
            }
        }
        else
        {
            mission_npc_name.text = finalMissionDto.mission.name;
        }

        // Statuses 0 and 1 share the default icon and status 2 gets the other one; any other
        // status leaves the previous icon in place.
        if (finalMissionDto.status == 0)
        {
            Debug.LogError("mission state: 可接 - " + finalMissionDto.mission.name);
            mission_state.spriteName = "alone_icon_missionState2";
        }
        else if (finalMissionDto.status == 1)
        {
            Debug.LogError("mission state: 进行中 - " + finalMissionDto.mission.name);
            mission_state.spriteName = "alone_icon_missionState2";
        }
        else if (finalMissionDto.status == 2)
        {
            Debug.LogError("mission state: 可提交 - " + finalMissionDto.mission.name);
            mission_state.spriteName = "alone_icon_missionState1";
        }
    }

    void OnDestroy()
    {
        if (MissionManager.Instance.GetMinssionModel() != null)
        {
			MissionManager.Instance.GetMinssionModel().callMissionListUpdate -= UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionRemove -= UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionAdd -= UpdateView;
            MissionManager.Instance.GetMinssionModel().callMissionUpdate -= UpdateView;
        }
        MissionGuidePathFinder.Instance.changeMissionGuide -= UpdateFinalMissionDto;
        PlayerModel.Instance.OnPlayerUpgrade -= UpdatePlayerUpGrade;
    }

    /// <summary>
    /// Long-press state shared by Update and the three press handlers.
    /// </summary>
    bool isPress = false;
    float timeFloat = 0.0f;
    bool alreadyOpenMission = false;
    void Update()
    {
        if (isPress)
        {
            timeFloat += Time.deltaTime;
            // Holding past 0.58 seconds opens the accepted-mission panel once; clearing isPress
            // stops it from reopening while held.
            if (timeFloat > 0.58f)
            {
                ProxyMainModule.OpenAcceptedMission();
                // Marks the press as consumed, so the click that arrives on release is ignored.
                alreadyOpenMission = true;
                isPress = false;
            }
        }
    }

    void OnGuidPress()
    {
        timeFloat = 0.0f;
        isPress = true;
        // Each new press resets the timer and the consumed flag.
        alreadyOpenMission = false;
    }

    void OnGuidRelease()
    {
        isPress = false;
    }

    void OnGuidClick()
    {
		// Clicks do nothing while auto hang-up is active.
		if (PlayerModel.Instance.CheckAutoHangUp())
            return;

        if (!alreadyOpenMission)
        {
            if (finalMissionDto != null)
            {
                // Cycle missions go through guild lookup or path finding; every other mission type
                // is routed to its NPC.
                if (finalMissionDto.mission is CycleMission)
                {
                    if (PlayerAcceptedItem.JudgeIsGuildMission(finalMissionDto))
                    {
                        PlayerAcceptedItem.FindGuildMissionNpc(finalMissionDto);
                    }
                    else
                    {
                        MissionGuidePathFinder.Instance.FindPath(finalMissionDto);
                    }
                }
                else
                {
                    MissionGuidePathFinder.Instance.FindMissionDtoNpc(finalMissionDto);
                }
            }
            else if (_cycleRefreshNpc != null)
            {
                MissionGuidePathFinder.Instance.FindNpc(_cycleRefreshNpc, true);
            }
            else if (_cycleMissionDtoNpc != null)
            {
                MissionGuidePathFinder.Instance.FindNpc(_cycleMissionDtoNpc, true);
            }
        }
        else
        {
            // Swallows the click that ends a long press and re-arms normal clicks.
            alreadyOpenMission = false;
        }
    }

    private List<PlayerMissionDto> tempTestList;

    /// <summary>
    /// Logs each selection tier in the same order UpdateView uses, for checking which missions each
    /// tier would see.
    /// </summary>
    private void PrintMissionNameStatusAndTpy()
    {
        List<PlayerMissionDto> acceptedMisssions = MissionManager.Instance.GetMinssionModel().GetAcceptedmissions();
        List<PlayerMissionDto> acceptableMissions = MissionManager.Instance.GetMinssionModel().GetAcceptables();

        if (tempTestList == null)
        {

            tempTestList = new List<PlayerMissionDto>();
        }
        else
            tempTestList.Clear();

        AddMissionDtoToListByType(1, acceptedMisssions, tempTestList);
        AddMissionDtoToListByType(1, acceptableMissions, tempTestList);

        DebugSomeMessage(tempTestList, true);

        tempTestList.Clear();

        AddMissionDtoToListByStatus(2, acceptedMisssions, tempTestList);

        DebugSomeMessage(tempTestList);

        tempTestList.Clear();

        AddMissionDtoToListByStatus(1, acceptedMisssions, tempTestList);

        DebugSomeMessage(tempTestList);

        tempTestList.Clear();

        // Sorts the list returned by the model in place, just as UpdateView does.
        acceptableMissions.Sort(SortAcceptAbleMissionList);

        DebugSomeMessage(acceptableMissions);
    }

    void DebugSomeMessage(List<PlayerMissionDto> tempTestList = null, bool showTrunk = false)
    {
        foreach (PlayerMissionDto tempMissionDto in tempTestList)
	    {
            // Trunk entries are logged only when showTrunk is set, as for the first tier above.
            if (!showTrunk && tempMissionDto.mission.type == MissionTypeConstant.TRUNK)
                continue;
            string debugStr = string.Empty;
            debugStr += "@任务名称:     " + tempMissionDto.mission.name;
            string missionType = string.Empty;
            if (tempMissionDto.mission.type == MissionTypeConstant.NEWER)
            {
                missionType = "@     任务type: 新手";
            }
            else if (tempMissionDto.mission.type == MissionTypeConstant.TRUNK)
            {
                missionType = "@     任务type: 主线";
            }
            else if (tempMissionDto.mission.type == MissionTypeConstant.BRANCH)
            {
                missionType = "@     任务type: 支线";
            }
            else if (tempMissionDto.mission.type == MissionTypeConstant.CYCLE)
            {
                missionType = "@     任务type: 循环";
            }
            else if (tempMissionDto.mission.type == MissionTypeConstant.HIRE)
            {
                missionType = "@     任务type: 悬赏";
            }
            debugStr += missionType;
            string statusType = string.Empty;
            if (tempMissionDto.status == MissionStatus.AVAILABLE)
            {
                statusType = "@     任务statue: 可接";
            }
            else if (tempMissionDto.status == MissionStatus.UNDERWAY)
            {
                statusType = "@     任务statue: 进行中";
            }
            else if (tempMissionDto.status == MissionStatus.UNDERSUBMIT)
            {
                statusType = "@     任务statue: 可提交";
            }
            else if (tempMissionDto.status == MissionStatus.END)
            {
                statusType = "@     任务statue: 已结束（基本不会出现）";
            }

            debugStr += statusType;

            // Each mission becomes one line holding its name, its type label and its status label;
            // unknown types or statuses add no label.
            GameDebuger.Log(debugStr, true);
	    }
    }

    private void OnOpenMissionPanel()
    {
		// Same hang-up guard as OnGuidClick.
		if (PlayerModel.Instance.CheckAutoHangUp())
			return;
        ProxyMainModule.OpenAcceptedMission();
    }

    /// <summary>
    /// The last matching NPC in the data wins. An eligible type id 2 entry while the player has no
    /// guild is skipped.
    /// </summary>
    private void JudgeHasCycleMission()
    {
        List<Npc> list = DataCache.getArrayByCls<Npc>();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] is NpcCycleMission)
            {
                NpcCycleMission temp = list[i] as NpcCycleMission;
                // Cycle types the player already accepted are skipped before the grade and count
                // checks run.
                bool hadAcceptedTempMission = PlayerAcceptAboutMissionInfo.HadAcceptedCycleMission(temp.cycleMissionTypeId);
                if (!hadAcceptedTempMission)
                {
                    bool playerInGradeLimit = PlayerAcceptAboutMissionInfo.JudgePlayerGradeAndMissionGuide(temp);
                    if (!playerInGradeLimit)
                        continue;

                    // Entries flagged as having no remaining attempts are skipped.
                    bool judgeMissionCanotDoCount = PlayerAcceptAboutMissionInfo.JudgeMissionCanotDoCount(temp);
                    if (judgeMissionCanotDoCount)
                        continue;

                    CycleMissionType missionType = DataCache.getDtoByCls<CycleMissionType>(temp.cycleMissionTypeId);
                    if (missionType.id == 2)
                    {
                        if (!PlayerModel.Instance.hasGuild())
                        {
                            continue;
                        }  
                    }
                    _cycleMissionDtoNpc = temp;
                }
            }
        }
    }

    /// <summary>
    /// Only when the model reports that the player cannot get a refresh mission does this look up
    /// an NPC by grade band.
    /// </summary>
    private void JudgeCanGetCycleRefreshMission()
    {
        bool judgeCanGetRefresh = MissionManager.Instance.GetMinssionModel().JudgePlayerCanGetRefreshMission();
        if (!judgeCanGetRefresh)
        {
            List<CycleRefreshGradeInterval> intervalList = DataCache.getArrayByClsWithoutSort<CycleRefreshGradeInterval>();
            Npc temp = null;
            for (int i = 0; i < intervalList.Count; i++)
            {
                // Bounds are inclusive and the first matching band wins: grade 30 matches a 25 to
                // 35 band.
                if (intervalList[i].minGrade <= PlayerModel.Instance.GetPlayer().grade && PlayerModel.Instance.GetPlayer().grade <= intervalList[i].maxGrade)
                {
                    temp = DataCache.getDtoByCls<Npc>(intervalList[i].accpetMissionNpcId);
                    break;
                }
            }

            // With no matching interval, _cycleRefreshNpc stays null.
            if (temp == null)
            {
                return;
            }

            _cycleRefreshNpc = temp;
        }
    }

    /// <summary>
    /// Re-renders on upgrade so the red level suffix drops once the player meets the trunk
    /// mission's grade.
    /// </summary>
    private void UpdatePlayerUpGrade(XYPlayerDto tempDto)
    {
        if (finalMissionDto != null)
        {
            JudgeMissionNpc();
        }
    }
}
