/*
 * Per-player achievement record; a new instance has status 0, which equals
 * PlayerAchievementStatus_Progress, until code assigns the finished code.
 */
namespace com.obrevel.xy.modules.achievement.model
{
    public class PlayerAchievement
    {
        public const int PlayerAchievementStatus_Progress = 0; // 进行中
        public const int PlayerAchievementStatus_Finish = 1;   // 完成
        public int id;
        public int count;
        public int status;
    }
}
