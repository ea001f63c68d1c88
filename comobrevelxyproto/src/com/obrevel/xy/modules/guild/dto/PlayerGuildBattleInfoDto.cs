/*
 * A player's guild battle record (names, rank, win count and reliveCd); GuildBattleSceneDto
 * carries it as playerInfo.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.guild.dto
{
    public class PlayerGuildBattleInfoDto : GeneralResponse
    {
        public string playerId;
        public string nickname;
        public string guildName;
        public int rank;
        public int winTimes;
        public int reliveCd;
    }
}
