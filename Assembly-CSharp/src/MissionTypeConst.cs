using com.obrevel.xy.modules.mission.dto;

/// <summary>
/// 任务类型，与 Mission.type 比较（NPC对话中不列出的几类）
/// </summary>
public class MissionTypeConst
{
    public const int CYCLEMISSION = MissionDto.MissionDto_Type_CYCLE;   // 循环任务
    public const int PATHS = 5;                                         // 穹途任务
    public const int ESCORT = 8;                                        // 运镖任务
}
