namespace com.obrevel.xy.modules.guild.data
{
    /// <summary>
    /// Static row for one grade of the guild's holy tree: the assets to upgrade it, the maturity it
    /// needs and the fruit it yields and stores.
    /// </summary>
    public class GuildHolyTree
    {
        public int id;
        public int assets;
        public int maturity;
        public int fruitCount;
        public int storageFruitCount;
    }
}
