using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerExpNotify
    {
        public string playerId;
        public int grade;
        public int oldGrade;
        public long exp;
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
