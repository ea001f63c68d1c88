using cn.gecko.player.data;

namespace com.obrevel.xy.modules.player.data
{
    public class ShopItem
    {
        public int id;
        public int shopId;
        public int itemId;
        public int silver;
        public int gold;
        public int copper;
        public int guildContribution;
        public bool sell;
        public int letter;
        public int stairId;

        private XYItem _item;
        // Set by the caller, or else looked up by itemId on each read.
        public XYItem item
        {
            get { return _item ?? DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem; }
            set { _item = value; }
        }
    }
}
