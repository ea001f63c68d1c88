using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// The player's missions on entering the world: accepted and acceptable missions, the ids of
    /// the submitted ones, the cycle mission progress and the bounty mission board.
    /// </summary>
    public class PlayerMissionList : GeneralResponse
    {
        public List<PlayerMissionDto> acceptables;
        public List<PlayerMissionDto> acceptedmissions;
        public List<int> submitmissions;
        public CycleMissionProgressNotify cycleMissionProgresses;
        public CycleRefreshMissonDto cycleRefreshMissions;
    }
}
