using System.Collections.Generic;

namespace com.obrevel.xy.modules.rank.data
{
    /// <summary>
    /// Static row for the daily reward of one challenge rank (id is the rank): the item bundles
    /// (ItemConfig ids) it gives.
    /// </summary>
    public class RankAwards
    {
        public int id;
        public List<int> itemConfigId;
    }
}
