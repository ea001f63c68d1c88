namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The answer to a guild invitation; receive is true when it was accepted.
    /// </summary>
    public class GuildInvitaResultDto
    {
        public string invitaPlayerId;
        public string beInvitaPlayerId;
        public string beInvitaNickName;
        public bool receive;
        public string guildId;
        public string guildName;
    }
}
