using cn.gecko.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// An item and count in a reward or list; item is the static row for itemId, or null when the
    /// table has none.
    /// </summary>
    public class ItemDto
    {
        public int itemId;
        public int itemCount;

        public GeneralItem item
        {
            get { return DataCache.getDtoByCls<GeneralItem>(itemId); }
        }
    }
}
