/*
 * Keeps the player's missions in three lists by status (accepted, acceptable, submitted), plus
 * per-cycle-type round and daily submit counters and the bounty panel dto. Start asks the server
 * for the list, and SetMissionList clears every piece of state and rebuilds it. Single changes go
 * through UpdateMission, which takes the old entry for that id out of whichever list holds it and
 * files the new dto by status. When no main mission is held, a forged acceptable one is built from
 * the last finished main mission; JudgeForgeMissionDto drops it once the server sends the real
 * one. Listeners learn of changes only through the callMission* delegates.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;

/// <summary>
/// 玩家任务数据：已接任务、可接任务、已完成任务、循环任务进度和悬赏任务面板。
/// 任务变化时通过 callMission* 通知界面。
/// </summary>
public class MissionModel
{
    public delegate void Event_Mission_Update(PlayerMissionDto dto);
    public delegate void Event_Mission_Error();

    /// <summary>
    /// Fires on every UpdateMission call, after callMissionAdd when both fire.
    /// </summary>
    public Event_Mission_Update callMissionUpdate;
    /// <summary>
    /// Fires only when the id was in none of the three lists before, and also for a newly forged
    /// main mission.
    /// </summary>
    public Event_Mission_Update callMissionAdd;
    /// <summary>
    /// Fires only from RemoveMission, and only when an entry was actually removed.
    /// </summary>
    public Event_Mission_Update callMissionRemove;
    /// <summary>
    /// 整个任务列表重新载入后调用，参数为 null
    /// </summary>
    public Event_Mission_Update callMissionListUpdate;
    public Event_Mission_Error callMissionError;

    /// <summary>
    /// 伪造的主线任务：下一个主线任务等级不够时造出的可接任务，服务器发来真任务后去掉
    /// </summary>
    public PlayerMissionDto tempMissionDtoForForgeDto;

    private List<PlayerMissionDto> _acceptedMissions = new List<PlayerMissionDto>();
    private List<PlayerMissionDto> _acceptableMissions = new List<PlayerMissionDto>();
    /// <summary>
    /// Holds status OVER entries; those rebuilt from the server list carry only missionId and
    /// status.
    /// </summary>
    private List<PlayerMissionDto> _submitMissions = new List<PlayerMissionDto>();

    // 循环任务类型Id -> 当前环数 / 今日已提交次数
    private Dictionary<int, int> _cycleProgress = new Dictionary<int, int>();
    private Dictionary<int, int> _cycleSubmitCount = new Dictionary<int, int>();

    /// <summary>
    /// May be null; then the bounty max count is 0 and the daily limit check is skipped.
    /// </summary>
    private CycleRefreshMissonDto _cycleRefreshMissonDto;

    /// <summary>
    /// 进入世界时取玩家的任务列表
    /// </summary>
    public void Start()
    {
        // The reply goes to OnMissionListSuccess.
        ServiceRequestAction.requestServer(MissionService.enter(), string.Empty, OnMissionListSuccess);
    }

    private void OnMissionListSuccess(GeneralResponse e)
    {
        PlayerMissionList list = e as PlayerMissionList;
        // A reply that is not a PlayerMissionList leaves the current state untouched.
        if (list == null)
        {
            return;
        }
        SetMissionList(list);
    }

    public void SetMissionList(PlayerMissionList list)
    {
        _acceptedMissions.Clear();
        _acceptableMissions.Clear();
        _submitMissions.Clear();
        _cycleProgress.Clear();
        _cycleSubmitCount.Clear();
        // Must be cleared before VirtualAndGetTrunkMissionDto runs below, which returns early
        // while a forged dto is set; a stale one would not be re-added to the emptied acceptable
        // list.
        tempMissionDtoForForgeDto = null;

        if (list.acceptedmissions != null)
        {
            _acceptedMissions.AddRange(list.acceptedmissions);
        }
        if (list.acceptables != null)
        {
            _acceptableMissions.AddRange(list.acceptables);
        }
        if (list.submitmissions != null)
        {
            // Each submitted id becomes a bare dto with status OVER; no other field is set here.
            foreach (int missionId in list.submitmissions)
            {
                PlayerMissionDto dto = new PlayerMissionDto();
                dto.missionId = missionId;
                dto.status = PlayerMissionStatusConst.OVER;
                _submitMissions.Add(dto);
            }
        }
        if (list.cycleMissionProgresses != null)
        {
            // Only types named in the notify get values; the rest stay absent and read as 0.
            UpdateCycleMisisonProgress(list.cycleMissionProgresses);
        }
        _cycleRefreshMissonDto = list.cycleRefreshMissions;

        // The return value is not needed: a forged mission is added to the list and announced
        // through callMissionAdd before the list update fires.
        VirtualAndGetTrunkMissionDto();

        if (callMissionListUpdate != null)
        {
            // Listeners get null and must reread the lists through the getters.
            callMissionListUpdate(null);
        }
    }

    public List<PlayerMissionDto> GetAcceptedmissions()
    {
        // Returns the internal list itself, so callers see later changes and any edit they make
        // changes the model.
        return _acceptedMissions;
    }

    public List<PlayerMissionDto> GetAcceptables()
    {
        return _acceptableMissions;
    }

    /// <summary>
    /// 按任务Id找玩家的任务（已接、可接、已完成），没有则返回 null
    /// </summary>
    public PlayerMissionDto GetPlayerMissionDto(int missionId)
    {
        // Searches accepted, then acceptable, then submitted; the first match wins.
        PlayerMissionDto dto = Find(_acceptedMissions, missionId);
        if (dto == null)
        {
            dto = Find(_acceptableMissions, missionId);
        }
        if (dto == null)
        {
            dto = Find(_submitMissions, missionId);
        }
        return dto;
    }

    /// <summary>
    /// Linear scan that returns the first entry with the id, or null.
    /// </summary>
    private static PlayerMissionDto Find(List<PlayerMissionDto> list, int missionId)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].missionId == missionId)
            {
                return list[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 新的任务状态替换旧的：按状态放进已接、可接或已完成列表
    /// </summary>
    public void UpdateMission(PlayerMissionDto dto)
    {
        if (dto == null)
        {
            return;
        }
        // Takes the old entry out first so the id is not held twice. For example, id 7 moving from
        // accepted to ACCEPTABLE is removed from accepted, so isNew is false and only
        // callMissionUpdate fires.
        bool isNew = RemoveFromLists(dto.missionId) == null;

        if (dto.status == PlayerMissionStatusConst.ACCEPTABLE)
        {
            _acceptableMissions.Add(dto);
        }
        else if (dto.status == PlayerMissionStatusConst.OVER)
        {
            _submitMissions.Add(dto);
        }
        else
        {
            _acceptedMissions.Add(dto);
        }

        if (isNew && callMissionAdd != null)
        {
            callMissionAdd(dto);
        }
        if (callMissionUpdate != null)
        {
            callMissionUpdate(dto);
        }
    }

    /// <summary>
    /// 悬赏面板上接受的任务：面板中的同Id任务和玩家任务都换成这一个
    /// </summary>
    public void ReSetMissionDto(PlayerMissionDto dto)
    {
        // Panel entries are replaced only for a PlayerCycleRefreshMissonDto; the loop does not
        // stop, so every entry with the id is replaced.
        if (_cycleRefreshMissonDto != null && _cycleRefreshMissonDto.missions != null && dto is PlayerCycleRefreshMissonDto)
        {
            for (int i = 0; i < _cycleRefreshMissonDto.missions.Count; i++)
            {
                if (_cycleRefreshMissonDto.missions[i].missionId == dto.missionId)
                {
                    _cycleRefreshMissonDto.missions[i] = dto as PlayerCycleRefreshMissonDto;
                }
            }
        }
        // Runs for any dto, including ones that are not panel missions.
        UpdateMission(dto);
    }

    public void RemoveMission(int missionId)
    {
        // An unknown id removes nothing and fires no callback.
        PlayerMissionDto dto = RemoveFromLists(missionId);
        if (dto != null && callMissionRemove != null)
        {
            callMissionRemove(dto);
        }
    }

    /// <summary>
    /// Removes only the first matching entry of the first list that holds the id, and returns it or
    /// null.
    /// </summary>
    private PlayerMissionDto RemoveFromLists(int missionId)
    {
        PlayerMissionDto old = Find(_acceptedMissions, missionId);
        if (old != null)
        {
            _acceptedMissions.Remove(old);
            return old;
        }
        old = Find(_acceptableMissions, missionId);
        if (old != null)
        {
            _acceptableMissions.Remove(old);
            return old;
        }
        old = Find(_submitMissions, missionId);
        if (old != null)
        {
            _submitMissions.Remove(old);
        }
        return old;
    }

    public void MissionError()
    {
        if (callMissionError != null)
        {
            callMissionError();
        }
    }

    #region 主线任务
    /// <summary>
    /// 任务的最低接受等级（等级接受条件），没有则为 0
    /// </summary>
    public static int GetAcceptMissionMinGrade(Mission mission)
    {
        // Returns the minGrade of the first AcceptCondition_1. For example, conditions [other,
        // AcceptCondition_1 with minGrade 30] give 30; null mission or no such condition gives 0.
        if (mission == null || mission.acceptConditions == null || mission.acceptConditions.acceptConditionArray == null)
        {
            return 0;
        }
        foreach (AcceptCondition condition in mission.acceptConditions.acceptConditionArray)
        {
            if (condition is AcceptCondition_1)
            {
                return (condition as AcceptCondition_1).minGrade;
            }
        }
        return 0;
    }

    public int GetTrunkMissonLimitGrade(Mission mission)
    {
        return GetAcceptMissionMinGrade(mission);
    }

    /// <summary>
    /// 玩家手上没有主线任务时，用最后完成的主线任务的下一个主线任务造一个可接任务（显示所需等级），并返回它
    /// </summary>
    public PlayerMissionDto VirtualAndGetTrunkMissionDto()
    {
        // While a forged dto exists it is returned as is, without rechecking the lists.
        if (tempMissionDtoForForgeDto != null)
        {
            return tempMissionDtoForForgeDto;
        }
        // Entries whose mission is null do not count as main missions.
        if (HasTrunkMission(_acceptedMissions) || HasTrunkMission(_acceptableMissions))
        {
            return null;
        }
        // Walks the submitted list in order and forges from the first main mission whose next
        // mission is also main and not yet held in any list, so at most one mission is forged.
        for (int i = 0; i < _submitMissions.Count; i++)
        {
            Mission mission = _submitMissions[i].mission;
            if (mission == null || mission.type != MissionDto.MissionDto_Type_MAIN || mission.nextMissionId <= 0)
            {
                continue;
            }
            Mission next = mission.nextMission;
            if (next == null || next.type != MissionDto.MissionDto_Type_MAIN || GetPlayerMissionDto(next.id) != null)
            {
                continue;
            }
            PlayerMissionDto dto = new PlayerMissionDto();
            dto.missionId = next.id;
            dto.mission = next;
            dto.status = PlayerMissionStatusConst.ACCEPTABLE;
            dto.completions = next.submitConditions;
            tempMissionDtoForForgeDto = dto;
            // Because the status is ACCEPTABLE it sits with real acceptable missions, and
            // GetNpcState shows it only once the player's grade reaches its minimum.
            _acceptableMissions.Add(dto);
            if (callMissionAdd != null)
            {
                callMissionAdd(dto);
            }
            return dto;
        }
        return null;
    }

    private static bool HasTrunkMission(List<PlayerMissionDto> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].mission != null && list[i].mission.type == MissionDto.MissionDto_Type_MAIN)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 服务器发来造出的主线任务时，去掉造出的那个
    /// </summary>
    public void JudgeForgeMissionDto(PlayerMissionDto dto)
    {
        // Acts only when the incoming id matches the forged mission.
        if (dto == null || tempMissionDtoForForgeDto == null || dto.missionId != tempMissionDtoForForgeDto.missionId)
        {
            return;
        }
        // 接受造出的任务时传来的就是它本身，留在列表里由 UpdateMission 换到已接列表
        if (dto != tempMissionDtoForForgeDto)
        {
            // A different object with the same id arrives: the forged entry goes, so the following
            // UpdateMission finds no old entry and fires callMissionAdd.
            _acceptableMissions.Remove(tempMissionDtoForForgeDto);
        }
        // Once cleared, a later VirtualAndGetTrunkMissionDto call may forge again.
        tempMissionDtoForForgeDto = null;
    }

    public void UpdatePlayerTrunkMissionDto(PlayerMissionDto dto)
    {
        // Must run before UpdateMission, so the forged entry is settled before the real dto is
        // filed.
        JudgeForgeMissionDto(dto);
        UpdateMission(dto);
    }
    #endregion

    #region 穹途任务
    /// <summary>
    /// 已接、可接和还没接过的穹途任务（等级已够）；列表为空时 hasLeftMission 表示穹途任务已全部完成
    /// </summary>
    public List<PlayerMissionDto> GetSkyRoadMissions(out bool hasLeftMission)
    {
        // A new list that holds the model's own dtos for held missions, plus fresh dtos for
        // untaken ones that are not stored in the model.
        List<PlayerMissionDto> list = new List<PlayerMissionDto>();
        int grade = PlayerModel.Instance.GetPlayer().grade;
        AddSkyRoadMissions(_acceptedMissions, grade, list);
        AddSkyRoadMissions(_acceptableMissions, grade, list);

        // Ends true only when every PATHS mission in the data cache is held with status OVER,
        // including when there are none.
        hasLeftMission = true;
        foreach (Mission mission in DataCache.getArrayByCls<Mission>())
        {
            if (mission.type != MissionTypeConst.PATHS)
            {
                continue;
            }
            PlayerMissionDto dto = GetPlayerMissionDto(mission.id);
            if (dto == null || dto.status != PlayerMissionStatusConst.OVER)
            {
                hasLeftMission = false;
            }
            // 还没接过、等级已够的穹途任务列为可接
            if (dto == null && GetAcceptMissionMinGrade(mission) <= grade)
            {
                dto = new PlayerMissionDto();
                dto.missionId = mission.id;
                dto.mission = mission;
                dto.status = PlayerMissionStatusConst.ACCEPTABLE;
                dto.completions = mission.submitConditions;
                list.Add(dto);
            }
        }
        return list;
    }

    private static void AddSkyRoadMissions(List<PlayerMissionDto> from, int grade, List<PlayerMissionDto> to)
    {
        for (int i = 0; i < from.Count; i++)
        {
            // 穹途任务（5）和穹途的24小时任务（7）
            if (from[i].mission != null && (from[i].mission.type == MissionTypeConst.PATHS || from[i].mission.type == 7)
                && GetAcceptMissionMinGrade(from[i].mission) <= grade)
            {
                to.Add(from[i]);
            }
        }
    }
    #endregion

    #region 循环任务
    /// <summary>
    /// 循环任务当前环数（放弃任务时清零）
    /// </summary>
    public int GetCycleProgress(int cycleMissionTypeId)
    {
        int count;
        // TryGetValue leaves count at 0 for an unknown type.
        _cycleProgress.TryGetValue(cycleMissionTypeId, out count);
        return count;
    }

    /// <summary>
    /// 循环任务今日已提交次数
    /// </summary>
    public int GetCycleSubmitCount(int cycleMissionTypeId)
    {
        int count;
        _cycleSubmitCount.TryGetValue(cycleMissionTypeId, out count);
        return count;
    }

    /// <summary>
    /// 循环任务每日最多次数
    /// </summary>
    public int GetCycleTotalCount(int cycleMissionTypeId)
    {
        CycleMissionType type = DataCache.getDtoByCls<CycleMissionType>(cycleMissionTypeId);
        // A type missing from the data cache gives 0.
        return type == null ? 0 : type.maxCount;
    }

    /// <summary>
    /// 提交了一个循环任务
    /// </summary>
    public void AddCycleProgress(int cycleMissionTypeId)
    {
        // Both counters rise by one from 0 when absent. For example, progress 3 and submits 5
        // become 4 and 6.
        _cycleProgress[cycleMissionTypeId] = GetCycleProgress(cycleMissionTypeId) + 1;
        _cycleSubmitCount[cycleMissionTypeId] = GetCycleSubmitCount(cycleMissionTypeId) + 1;
    }

    /// <summary>
    /// 放弃循环任务，环数清零
    /// </summary>
    public void CleanCycleProgress(int cycleMissionTypeId)
    {
        // Only the round resets; the daily submit count stays.
        _cycleProgress[cycleMissionTypeId] = 0;
    }

    public void UpdateCycleMisisonProgress(CycleMissionProgressNotify notify)
    {
        if (notify == null || notify.cycleMissionTypeIds == null)
        {
            return;
        }
        for (int i = 0; i < notify.cycleMissionTypeIds.Count; i++)
        {
            int typeId = notify.cycleMissionTypeIds[i];
            // The three lists are parallel by index. For example, ids [1,2] with progresses [3]
            // set type 1 to 3 and leave type 2 unchanged; a shorter or missing list skips those
            // entries.
            if (notify.progresses != null && i < notify.progresses.Count)
            {
                _cycleProgress[typeId] = notify.progresses[i];
            }
            if (notify.submitCounts != null && i < notify.submitCounts.Count)
            {
                _cycleSubmitCount[typeId] = notify.submitCounts[i];
            }
        }
    }
    #endregion

    #region 悬赏任务
    public void UpdateCycleRefreshMissonDto(CycleRefreshMissonDto dto)
    {
        _cycleRefreshMissonDto = dto;
    }

    /// <summary>
    /// 悬赏任务每日最多完成次数（悬赏任务所属循环类型的次数）
    /// </summary>
    public int GetCycleRefreshMissionMaxCount()
    {
        // Takes the cycle type from the first panel entry whose mission is a CycleMission, and
        // gives 0 when there is none.
        if (_cycleRefreshMissonDto == null || _cycleRefreshMissonDto.missions == null)
        {
            return 0;
        }
        foreach (PlayerCycleRefreshMissonDto dto in _cycleRefreshMissonDto.missions)
        {
            CycleMission mission = dto.mission as CycleMission;
            if (mission != null)
            {
                return GetCycleTotalCount(mission.cycleMissionTypeId);
            }
        }
        return 0;
    }

    /// <summary>
    /// 悬赏功能已开、手上没有悬赏任务、今日次数未满时可以去接悬赏任务
    /// </summary>
    public bool JudgePlayerCanGetRefreshMission()
    {
        if (!FunctionPermissionConst.CycleRefreshMission())
        {
            return false;
        }
        // A bounty mission already held blocks taking another.
        for (int i = 0; i < _acceptedMissions.Count; i++)
        {
            if (_acceptedMissions[i].mission != null && _acceptedMissions[i].mission.type == MissionDto.MissionDto_Type_BOUNTY)
            {
                return false;
            }
        }
        // For example, max 10 and overCount 10 give false; with max 0 or no panel there is no
        // limit.
        if (_cycleRefreshMissonDto != null && GetCycleRefreshMissionMaxCount() > 0
            && _cycleRefreshMissonDto.overCount >= GetCycleRefreshMissionMaxCount())
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 是否为接悬赏任务的NPC
    /// </summary>
    public static bool IsCycleRefreshNpc(Npc npc)
    {
        if (npc == null)
        {
            return false;
        }
        // True when any grade interval names this NPC as its accepting NPC.
        foreach (CycleRefreshGradeInterval interval in DataCache.getArrayByClsWithoutSort<CycleRefreshGradeInterval>())
        {
            if (interval.accpetMissionNpcId == npc.id)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region NPC
    /// <summary>
    /// NPC头上要显示的任务：可提交的先于可接的，可接的先于进行中的；没有则为 null
    /// </summary>
    public PlayerMissionDto GetNpcState(Npc npc)
    {
        if (npc == null)
        {
            return null;
        }
        PlayerMissionDto inProgress = null;
        // Only missions submitted at this NPC count. The first SUBMITTABLE one returns at once;
        // otherwise the first one seen is kept as the in-progress fallback.
        for (int i = 0; i < _acceptedMissions.Count; i++)
        {
            PlayerMissionDto dto = _acceptedMissions[i];
            if (dto.mission == null || dto.mission.submitNpcId != npc.id)
            {
                continue;
            }
            if (dto.status == PlayerMissionStatusConst.SUBMITTABLE)
            {
                return dto;
            }
            if (inProgress == null)
            {
                inProgress = dto;
            }
        }
        int grade = PlayerModel.Instance.GetPlayer().grade;
        for (int i = 0; i < _acceptableMissions.Count; i++)
        {
            PlayerMissionDto dto = _acceptableMissions[i];
            // An acceptable mission at this NPC whose grade is met beats an in-progress one.
            if (dto.mission != null && dto.mission.acceptNpcId == npc.id && GetAcceptMissionMinGrade(dto.mission) <= grade)
            {
                return dto;
            }
        }
        return inProgress;
    }

    /// <summary>
    /// 场景NPC载入后，让界面按当前任务刷新NPC任务标记
    /// </summary>
    public void InitMissionMark()
    {
        if (callMissionListUpdate != null)
        {
            // Reuses the list update callback with null, so listeners redraw marks from the
            // current lists.
            callMissionListUpdate(null);
        }
    }
    #endregion
}
