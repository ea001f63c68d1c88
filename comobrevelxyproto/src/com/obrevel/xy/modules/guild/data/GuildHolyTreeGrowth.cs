namespace com.obrevel.xy.modules.guild.data
{
    /// <summary>
    /// Static row for one way of watering the holy tree (1 gold, 2 silver): its cost, the maturity
    /// it adds and the rewards it gives.
    /// </summary>
    public class GuildHolyTreeGrowth
    {
        public int id;
        public int treeMaturity;
        public int playerExpFactor1;
        public int playerExpFactor2;
        public int petExpFactor1;
        public int petExpFactor2;
        public int contribution;
        public int consume;
    }
}
