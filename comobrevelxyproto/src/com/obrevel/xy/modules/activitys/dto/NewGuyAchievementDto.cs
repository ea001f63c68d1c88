using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.activitys.dto
{
    /// <summary>
    /// The state of a new player achievement and its conditions.
    /// </summary>
    public class NewGuyAchievementDto : GeneralResponse
    {
        public int achievementId;
        public int state;
        public List<NewGuyAchievementConditionDto> conditions;
    }
}
