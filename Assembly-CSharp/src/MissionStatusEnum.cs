using com.obrevel.xy.services;

/// <summary>
/// 悬赏任务状态，与 PlayerCycleRefreshMissonDto.status 比较
/// </summary>
public enum MissionStatusEnum
{
    MISSION_IDLE_NOTICE = MissionService.NOT_STARTED,       // 未开始
    MISSION_REWARED_COMPLETE = MissionService.COMPLETED,    // 已领奖
}
