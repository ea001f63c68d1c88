/*
 * One player's boss activity row: id, nickname, attack count, total damage, rank, relive cooldown
 * and buffs, used for playerInfo and topList.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.buff.dto;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    public class PlayerBossActivityInfoDto : GeneralResponse
    {
        public long playerId;
        public string nickname;
        public int attackTimes;
        public int totalDamage;
        public int rank;
        public int reliveCd;
        public List<BuffDto> buffs;
    }
}
