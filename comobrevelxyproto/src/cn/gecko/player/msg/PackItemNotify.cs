using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;

namespace cn.gecko.player.msg
{
    /// <summary>
    /// Backpack change: updated slots, removed slot indexes, and why it changed.
    /// </summary>
    public class PackItemNotify
    {
        public List<PackItemDto> updateItems;
        public List<int> deleteItems;
        public int traceTypeId;

        public TraceType traceType
        {
            get { return DataCache.getDtoByCls<TraceType>(traceTypeId); }
        }
    }
}
