/// <summary>
/// 任务重复类型，与 Mission.repeatType 比较
/// </summary>
public enum MissionRepeatType
{
    MAIN_MISSION = 0,       // 主线
    BRANCH_MISSION = 1,     // 支线
    DAY_MISSION = 2,        // 日常
    GUILD_MISSION = 3,      // 帮会
}
