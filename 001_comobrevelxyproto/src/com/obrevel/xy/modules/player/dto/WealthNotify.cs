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

        private TraceType _traceType;
        // Set by the caller, or else looked up by traceTypeId on each read.
        public TraceType traceType
        {
            get { return _traceType ?? DataCache.getDtoByCls<TraceType>(traceTypeId); }
            set { _traceType = value; }
        }
    }
}
