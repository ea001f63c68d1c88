using com.obrevel.xy.modules.buff.data;

namespace com.obrevel.xy.modules.buff.dto
{
    /// <summary>
    /// A buff on a fighter in a battle round; buff is the static row for buffId, or null when the
    /// table has none.
    /// </summary>
    public class RoundBuffState
    {
        public int buffId;

        public Buff buff
        {
            get { return DataCache.getDtoByCls<Buff>(buffId); }
        }
    }
}
