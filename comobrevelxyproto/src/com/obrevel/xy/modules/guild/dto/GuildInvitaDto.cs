namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// An invitation to join a guild.
    /// </summary>
    public class GuildInvitaDto
    {
        public string invitaPlayerId;
        public string invitaNickName;
        public string beInvitaPlayerId;
        public string invitaGuildId;
        public string guildName;
    }
}
