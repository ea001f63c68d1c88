using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.activitys.dto
{
    /// <summary>
    /// The player's new player achievements and when they expire.
    /// </summary>
    public class PlayerNewGuyAchievementDto : GeneralResponse
    {
        public List<NewGuyAchievementDto> achievements;
        public long expireAt;
    }
}
