/*
 * Static mall row whose item property resolves itemId through the GeneralItem cache on each read.
 */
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

        public XYItem item
        {
            // The as cast gives null whenever the cached row is not an XYItem.
            get { return DataCache.getDtoByCls<GeneralItem>(itemId) as XYItem; }
        }
    }
}
