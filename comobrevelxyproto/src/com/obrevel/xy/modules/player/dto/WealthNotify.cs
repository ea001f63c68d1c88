/*
 * Seven int values of a player plus traceTypeId; traceType resolves that id to its TraceType row
 * through DataCache on every read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class WealthNotify
    {
        public int silver;
        public int gold;
        public int point;
        public int traceTypeId;
        public int copper;
        public int pact;
        public int letter;

        public TraceType traceType
        {
            get { return DataCache.getDtoByCls<TraceType>(traceTypeId); }
        }
    }
}
