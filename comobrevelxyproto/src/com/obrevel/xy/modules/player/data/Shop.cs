/*
 * Static shop row of public fields with no logic; relationShopId is its only list-valued field.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    public class Shop
    {
        public int id;
        public string name;
        public string description;
        public int expandCurrencyId;
        public int itemCountLimit;
        public int refreshPeriod;
        public int refreshGold;
        public List<int> relationShopId;
    }
}
