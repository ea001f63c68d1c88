using cn.gecko.player.data;

namespace com.obrevel.xy.modules.player.data
{
    public class MallItem
    {
        public int id;
        public int itemId;
        public int type;
        public bool sell;
        public int countLimit;
        public int gold;
        public int originalGold;
        public int dayOfWeek;
        public int eachCount;
        public int openServerSaleDays;
        public int vipId;
        public int showVipId;
        public int sortNumber;
        public int gender;

        private XYItem _item;
        // Set by the caller, or else looked up by itemId on each read.
        public XYItem item
        {
            get { return _item ?? DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem; }
            set { _item = value; }
        }
    }
}
