namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// Mission type values, compared against Mission.type.
    /// </summary>
    public class MissionDto
    {
        public const int MissionDto_Type_NEWBIE = 0; // 新手
        public const int MissionDto_Type_MAIN = 1;   // 主线
        public const int MissionDto_Type_BRANCH = 2; // 支线
        public const int MissionDto_Type_CYCLE = 3;  // 日常(循环)
        public const int MissionDto_Type_BOUNTY = 4; // 悬赏
    }
}
