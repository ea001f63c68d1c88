namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// Tells a guild member's new contribution.
    /// </summary>
    public class GuildPlayerContributionNotify
    {
        public int dayContribution;
        public int weekContribution;
        public int contributionTotal;
        public string playerId;
    }
}
