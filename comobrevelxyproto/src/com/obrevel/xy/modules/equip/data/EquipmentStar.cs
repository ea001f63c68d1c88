namespace com.obrevel.xy.modules.equip.data
{
    /// <summary>
    /// Static row for one star level of equipment strengthening: what it costs, its success rate,
    /// where a failure drops it, and what it adds.
    /// </summary>
    public class EquipmentStar
    {
        public int id;
        public int propsId;
        public int propsAmount;
        public int successRate;
        public int factor;
        public int failToId;
        public int itemConfigId;
        public int high;
        public int low;
        public int fixValue;
        public int silver;
        public int plusHoleCount;
        public int mixStarConsume;
    }
}
