/*
 * Builds the acceptable-missions tab. Awake loads the item prefab, and Start adds one
 * AcceptAboutItem under taskTable for each acceptable mission that has a mission row. It also adds
 * one for each cycle-mission NPC that passes three checks, plus one for the refresh mission when
 * the model allows it, and then lays out the table. Those three checks are public statics that
 * read only the mission model, the data cache and the player.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// 可接任务标签页：可接的任务、可去接的循环任务NPC和悬赏任务，各一条 AcceptAboutItem。
/// 也给任务指引和NPC按钮判断循环任务能否去接。
/// </summary>
public class PlayerAcceptAboutMissionInfo : BaseTabContentView
{
    private const string ItemPath = "Prefabs/Module/MainView/TabView/TabDailyContent/MissionTask/AcceptAboutItem";

    public UITable taskTable;

    private GameObject _itemPrefab;

    void Awake()
    {
        _itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(ItemPath);
        if (_itemPrefab == null)
        {
            GameDebuger.Log("Can't find " + ItemPath, true);
        }
    }

    void Start()
    {
        // Without the prefab, Start returns before adding anything, so the tab stays empty.
        if (_itemPrefab == null)
        {
            return;
        }
        MissionModel model = MissionManager.Instance.GetMinssionModel();
        foreach (PlayerMissionDto dto in model.GetAcceptables())
        {
            if (dto.mission != null)
            {
                AddItem().SetData(dto);
            }
        }
        foreach (Npc npc in DataCache.getArrayByCls<Npc>())
        {
            NpcCycleMission cycleNpc = npc as NpcCycleMission;
            // An NPC is listed only when all three checks pass. For example, a type the player
            // already accepted is skipped even if daily counts remain.
            if (cycleNpc == null || HadAcceptedCycleMission(cycleNpc.cycleMissionTypeId)
                || !JudgePlayerGradeAndMissionGuide(cycleNpc) || JudgeMissionCanotDoCount(cycleNpc))
            {
                continue;
            }
            AddItem().SetData(cycleNpc);
        }
        if (model.JudgePlayerCanGetRefreshMission())
        {
            AddItem().SetCycleRefresMission();
        }
        // NGUI's UITable lays out the newly added children on its next update.
        taskTable.repositionNow = true;
    }

    private AcceptAboutItem AddItem()
    {
        // GetComponent gives null if the prefab lacks AcceptAboutItem, and the SetData call that
        // follows would then throw.
        return NGUITools.AddChild(taskTable.gameObject, _itemPrefab).GetComponent<AcceptAboutItem>();
    }

    /// <summary>
    /// 玩家是否已接了这一类循环任务
    /// </summary>
    public static bool HadAcceptedCycleMission(int cycleMissionTypeId)
    {
        foreach (PlayerMissionDto dto in MissionManager.Instance.GetMinssionModel().GetAcceptedmissions())
        {
            CycleMission mission = dto.mission as CycleMission;
            if (mission != null && mission.cycleMissionTypeId == cycleMissionTypeId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 今日次数已用完时为 true
    /// </summary>
    public static bool JudgeMissionCanotDoCount(NpcCycleMission npc)
    {
        MissionModel model = MissionManager.Instance.GetMinssionModel();
        int total = model.GetCycleTotalCount(npc.cycleMissionTypeId);
        // With a total of 10, 10 submissions return true. A total of 0 is treated as having no
        // limit, so it gives false.
        return total > 0 && model.GetCycleSubmitCount(npc.cycleMissionTypeId) >= total;
    }

    /// <summary>
    /// 玩家等级在循环任务类型的等级范围内（含两端，最高等级为 0 表示不限）时为 true
    /// </summary>
    public static bool JudgePlayerGradeAndMissionGuide(NpcCycleMission npc)
    {
        CycleMissionType type = DataCache.getDtoByCls<CycleMissionType>(npc.cycleMissionTypeId);
        if (type == null)
        {
            // A type id missing from the data cache hides the NPC.
            return false;
        }
        int grade = PlayerModel.Instance.GetPlayer().grade;
        // With minGrade 30, maxGrade 0 and grade 45, the result is true. With maxGrade 40, it is
        // false.
        return grade >= type.minGrade && (type.maxGrade <= 0 || grade <= type.maxGrade);
    }
}
