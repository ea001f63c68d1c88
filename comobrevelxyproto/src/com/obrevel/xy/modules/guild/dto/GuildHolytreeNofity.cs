namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The holy tree's maturity has changed.
    /// </summary>
    public class GuildHolytreeNofity
    {
        public string guildId;
        public int treeGrade;
        public int currMaturity;
    }
}
