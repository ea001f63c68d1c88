using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The boss of the boss activity: its hp, grade, name and the monster it stands on the map as.
    /// </summary>
    public class BossInfoDto : GeneralResponse
    {
        public int bossHp;
        public int bossMaxHp;
        public int bossGrade;
        public string bossName;
        public int npcMonsterId;
    }
}
