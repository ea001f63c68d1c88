using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class RandomShopItemDto
    {
        public int shopItemId;
        public int remainBuyTimes;

        private ShopItem _shopItem;
        // Set by the caller, or else looked up by shopItemId on each read.
        public ShopItem shopItem
        {
            get { return _shopItem ?? DataCache.getDtoByCls<ShopItem>(shopItemId); }
            set { _shopItem = value; }
        }
    }
}
