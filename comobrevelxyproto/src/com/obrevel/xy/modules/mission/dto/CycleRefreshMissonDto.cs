using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// The player's bounty mission board: the missions on offer, how many are done, the time until
    /// the next free refresh and whether the reward was taken.
    /// </summary>
    public class CycleRefreshMissonDto : GeneralResponse
    {
        public long remainRefreshTimes;
        public List<PlayerCycleRefreshMissonDto> missions;
        public int overCount;
        public bool rewarded;
    }
}
