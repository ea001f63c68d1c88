using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;

namespace cn.gecko.player.msg
{
    /// <summary>
    /// One backpack slot: itemId and count, item looked up from itemId unless set (static items are kept under GeneralItem); extra holds the item's own data (an EquipmentDto for equipment).
    /// </summary>
    public class PackItemDto
    {
        public string uniqueId;
        public int index;
        public int itemId;
        public int count;
        public int bindType;
        public long expireAt;
        public object extra;

        private XYItem _item;
        // Set by the caller, or else looked up by itemId on each read.
        public XYItem item
        {
            get { return _item ?? DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem; }
            set { _item = value; }
        }
    }
}
