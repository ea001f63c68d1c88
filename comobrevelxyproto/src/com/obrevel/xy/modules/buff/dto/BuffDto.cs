using cn.gecko.broadcast;
using com.obrevel.xy.modules.buff.data;

namespace com.obrevel.xy.modules.buff.dto
{
    /// <summary>
    /// A buff that a player holds: its id, value (in hundredths of a percent) and stack size. buff
    /// is the static row for buffId, or null when the table has none.
    /// </summary>
    public class BuffDto : GeneralResponse
    {
        public int buffId;
        public int buffValue;
        public int size;

        public Buff buff
        {
            get { return DataCache.getDtoByCls<Buff>(buffId); }
        }
    }
}
