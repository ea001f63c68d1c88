using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// State of the boss activity: the boss, the player's own row, the damage ranking, the number
    /// of players, the seconds left and the phase (status).
    /// </summary>
    public class BossActivityInfoDto : GeneralResponse
    {
        public BossInfoDto bossInfo;
        public PlayerBossActivityInfoDto playerInfo;
        public List<PlayerBossActivityInfoDto> topList;
        public int playerCount;
        public int remainTime;
        public int status;
    }
}
