namespace com.obrevel.xy.modules.escort.data
{
    /// <summary>
    /// Static row for one kind of escort: its look, its odds, how long it runs, its rewards and
    /// what robbing it gives and takes; point is the stamina it costs.
    /// </summary>
    public class EscortTools
    {
        public int id;
        public string name;
        public string icon;
        public string model;
        public int successRate;
        public int failAddRate;
        public int excortTime;
        public int rewardItemsId;
        public int specialAddRate;
        public int order;
        public int deBuffTime;
        public int buffTime;
        public int sliverFactor1;
        public int sliverFactor2;
        public int expFactor1;
        public int expFactor2;
        public int robSilverRate;
        public int robExpRate;
        public int beRobSilverRate;
        public int beRobExpRate;
        public int copper;
        public int robPoint;
        public int point;
    }
}
