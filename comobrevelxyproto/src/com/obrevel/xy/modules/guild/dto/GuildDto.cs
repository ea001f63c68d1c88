using System.Collections.Generic;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild with its members, the players asking to join, its allies and the guilds asking to
    /// ally.
    /// </summary>
    public class GuildDto : GuildBaseDto
    {
        public List<GuildPlayerDto> players;
        public List<GuildApprovalPlayerDto> approvalPlayers;
        public List<SimpleGuildDto> alliances;
        public List<SimpleGuildDto> approvalAlliances;
        public List<long> applyAllianceIds;
    }
}
