using com.obrevel.xy.modules.mission.dto;

/// <summary>
/// 任务类型，与 Mission.type 比较
/// </summary>
public class MissionTypeConstant
{
    public const int NEWER = MissionDto.MissionDto_Type_NEWBIE;     // 新手
    public const int TRUNK = MissionDto.MissionDto_Type_MAIN;       // 主线
    public const int BRANCH = MissionDto.MissionDto_Type_BRANCH;    // 支线
    public const int CYCLE = MissionDto.MissionDto_Type_CYCLE;      // 循环
    public const int HIRE = MissionDto.MissionDto_Type_BOUNTY;      // 悬赏
}
