namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The boss has been hit: its hp now, the damage and who dealt it.
    /// </summary>
    public class BossUpdateNotify
    {
        public int bossHp;
        public int damage;
        public long attackerId;
        public string attackerName;
    }
}
