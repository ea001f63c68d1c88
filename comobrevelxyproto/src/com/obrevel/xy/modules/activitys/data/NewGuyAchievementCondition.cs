using System.Collections.Generic;

namespace com.obrevel.xy.modules.activitys.data
{
    /// <summary>
    /// Static condition row of a new player achievement.
    /// </summary>
    public class NewGuyAchievementCondition
    {
        public int id;
        public int achievementId;
        public string memo;
        public int logicId;
        public List<float> logicParams;
        public int version;
    }
}
