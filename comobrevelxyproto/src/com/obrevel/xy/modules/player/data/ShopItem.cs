/*
 * Static shop entry priced in several currencies; item looks up itemId in the GeneralItem cache on
 * each read and yields null unless that row is an XYItem.
 */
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

        public XYItem item
        {
            get { return DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem; }
        }
    }
}
