using com.obrevel.xy.services;

/// <summary>
/// 玩家任务状态（NPC头顶任务标记用）
/// </summary>
public enum PlayerMissionStatusType
{
    NOT_ACCEPT = MissionService.NOT_STARTED,        // 可接
    PROGRESS = MissionService.ON_GOING,             // 进行中
    CAN_SUBMIT = MissionService.CAN_BE_SUBMITTED,   // 可提交
}
