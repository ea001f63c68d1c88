namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A player has joined a guild.
    /// </summary>
    public class GuildAddPlayerNotify
    {
        public GuildPlayerDto newPlayerDto;
        public string guildId;
    }
}
