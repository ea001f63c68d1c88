/*
 * A random shop slot: shopItemId with remainBuyTimes; shopItem looks the ShopItem row up in
 * DataCache on each read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class RandomShopItemDto
    {
        public int shopItemId;
        public int remainBuyTimes;

        public ShopItem shopItem
        {
            get { return DataCache.getDtoByCls<ShopItem>(shopItemId); }
        }
    }
}
