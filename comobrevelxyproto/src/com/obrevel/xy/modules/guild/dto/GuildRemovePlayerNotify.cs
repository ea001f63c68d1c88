namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A member has left or been removed from a guild.
    /// </summary>
    public class GuildRemovePlayerNotify
    {
        public string guildId;
        public string removePlayerId;
    }
}
