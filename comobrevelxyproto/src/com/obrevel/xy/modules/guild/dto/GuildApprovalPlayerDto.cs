using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A player who has asked to join the guild.
    /// </summary>
    public class GuildApprovalPlayerDto : GeneralResponse
    {
        public string playerId;
        public string nickName;
        public int grade;
        public long approvalTime;
        public int gender;
    }
}
