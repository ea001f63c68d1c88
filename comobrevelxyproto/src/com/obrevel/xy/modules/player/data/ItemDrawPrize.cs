namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static prize row of the item draw.
    /// </summary>
    public class ItemDrawPrize
    {
        public int id;
        public int goodsId;
        public int countLimit;
        public int rate;
        public int type;
        public bool enable;
    }
}
