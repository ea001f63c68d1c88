using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.active.dto
{
    /// <summary>
    /// The state of a month card.
    /// </summary>
    public class MonthCardDto : GeneralResponse
    {
        public int id;
        public long millis;
        public bool reward;
    }
}
