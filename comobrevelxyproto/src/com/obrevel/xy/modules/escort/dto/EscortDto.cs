using cn.gecko.broadcast;
using com.obrevel.xy.modules.escort.data;

namespace com.obrevel.xy.modules.escort.dto
{
    /// <summary>
    /// The player's escort: the kind picked (toolIds), the odds added by failed refreshes, and the
    /// escorts and robberies left today; tools is the static row for toolIds (null when the table
    /// has none).
    /// </summary>
    public class EscortDto : GeneralResponse
    {
        public int toolIds;
        public int failAddRate;
        public int lastEscortTimes;
        public int lastRobTimes;
        public int beRobAmount;

        public EscortTools tools
        {
            get { return DataCache.getDtoByCls<EscortTools>(toolIds); }
        }
    }
}
