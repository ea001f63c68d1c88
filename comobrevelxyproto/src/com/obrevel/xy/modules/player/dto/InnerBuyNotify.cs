namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// One in-game purchase offer with its price, limits and time left.
    /// </summary>
    public class InnerBuyNotify
    {
        public int id;
        public bool effect;
        public long remainTime;
        public int itemId;
        public int count;
        public int value;
        public float price;
        public int limitCount;
        public int limitType;
        public int type;
        public string title;
        public string describe;
        public int buyCount;
    }
}
