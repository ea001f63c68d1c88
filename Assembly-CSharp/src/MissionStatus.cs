using com.obrevel.xy.services;

/// <summary>
/// 玩家任务状态，与 PlayerMissionDto.status 比较
/// </summary>
public class MissionStatus
{
    public const int AVAILABLE = MissionService.NOT_STARTED;            // 可接
    public const int UNDERWAY = MissionService.ON_GOING;                // 进行中
    public const int UNDERSUBMIT = MissionService.CAN_BE_SUBMITTED;     // 可提交
    public const int END = MissionService.COMPLETED;                    // 已结束
}
