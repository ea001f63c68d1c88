using System.Collections.Generic;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The boss damage ranking has changed.
    /// </summary>
    public class BossActivityTopListUpdateNotify
    {
        public List<PlayerBossActivityInfoDto> topList;
    }
}
