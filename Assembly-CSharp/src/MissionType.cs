/// <summary>
/// 任务类型，与 Mission.type 比较
/// </summary>
public enum MissionType
{
    Limit_24 = 7,   // 穹途限时任务（24小时）
}
