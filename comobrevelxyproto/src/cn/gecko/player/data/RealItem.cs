namespace cn.gecko.player.data
{
    /// <summary>
    /// An item that takes a backpack slot; itemType tells the kind of item, maxOverlay how many stack
    /// in one slot, and salePrice and buyPrice what it sells for and costs.
    /// </summary>
    public class RealItem : GeneralItem
    {
        public int itemType;
        public int maxOverlay;
        public int salePrice;
        public int buyPrice;
    }
}
