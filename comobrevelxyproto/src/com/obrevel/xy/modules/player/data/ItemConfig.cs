using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a bundle of items; itemId and itemCount are in the same order.
    /// </summary>
    public class ItemConfig
    {
        public int id;
        public string description;
        public List<int> itemId;
        public List<int> itemCount;
    }
}
