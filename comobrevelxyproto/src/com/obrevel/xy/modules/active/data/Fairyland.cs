/*
 * Plain data record for one Fairyland entry with a VIP grade floor, gold amounts and item drop
 * fields.
 */
using System;

namespace com.obrevel.xy.modules.active.data
{
    public class Fairyland
    {
        public int id;
        public String desc;
        public int minVIPGrade;
        public int gold;
        public int minGold;
        public int maxGold;
        public int itemRate;
        public int fallItemId;
    }
}
