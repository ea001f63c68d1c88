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

        private TraceType _traceType;
        // Set by the caller, or else looked up by traceTypeId on each read.
        public TraceType traceType
        {
            get { return _traceType ?? DataCache.getDtoByCls<TraceType>(traceTypeId); }
            set { _traceType = value; }
        }
    }
}
