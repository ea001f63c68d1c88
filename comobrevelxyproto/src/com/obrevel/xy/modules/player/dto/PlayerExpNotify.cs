/*
 * Carries a player's grade beside oldGrade with exp, and resolves traceTypeId to its TraceType row
 * through DataCache on every read.
 */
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

        public TraceType traceType
        {
            get { return DataCache.getDtoByCls<TraceType>(traceTypeId); }
        }
    }
}
