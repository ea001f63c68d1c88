using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// Progress of the player's cycle missions, one entry per cycle mission type at the same index
    /// of the three lists: the current round and the missions submitted today.
    /// </summary>
    public class CycleMissionProgressNotify
    {
        public List<int> cycleMissionTypeIds;
        public List<int> progresses;
        public List<int> submitCounts;
    }
}
