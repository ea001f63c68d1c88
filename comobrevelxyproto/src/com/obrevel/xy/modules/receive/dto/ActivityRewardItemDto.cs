using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// One reward row of an activity: the rank it is for, the items and their counts (same order),
    /// and whether it was taken.
    /// </summary>
    public class ActivityRewardItemDto : GeneralResponse
    {
        public int rank;
        public List<int> itemId;
        public List<int> itemCount;
        public int receiveState;
    }
}
