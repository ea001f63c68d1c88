namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The number of players in the boss activity has changed.
    /// </summary>
    public class BossActivityPlayerCountUpdateNotify
    {
        public int playerCount;
    }
}
