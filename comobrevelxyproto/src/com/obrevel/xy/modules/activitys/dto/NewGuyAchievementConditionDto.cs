using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.activitys.dto
{
    /// <summary>
    /// The state of one condition of a new player achievement.
    /// </summary>
    public class NewGuyAchievementConditionDto : GeneralResponse
    {
        public int conditionId;
        public int state;
    }
}
