using com.obrevel.xy.services;

/// <summary>
/// 玩家任务状态，与 PlayerMissionDto.status 比较
/// </summary>
public class PlayerMissionStatusConst
{
    public const int ACCEPTABLE = MissionService.NOT_STARTED;           // 可接
    public const int IN_PROGRESS = MissionService.ON_GOING;             // 进行中
    public const int SUBMITTABLE = MissionService.CAN_BE_SUBMITTED;     // 可提交
    public const int OVER = MissionService.COMPLETED;                   // 结束
}
