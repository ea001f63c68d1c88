/*
 * Boss activity end notice: whether the boss was killed, a long elapsedTime, and remainTime.
 */
namespace com.obrevel.xy.modules.activitys.boss.dto
{
    public class BossActivityEndNotify
    {
        public bool killed;
        public long elapsedTime;
        public int remainTime;
    }
}
