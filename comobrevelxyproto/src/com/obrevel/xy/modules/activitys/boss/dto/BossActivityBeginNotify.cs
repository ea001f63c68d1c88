/*
 * Holds one value, remainTime, for the boss activity begin notice.
 */
namespace com.obrevel.xy.modules.activitys.boss.dto
{
    public class BossActivityBeginNotify
    {
        public int remainTime;
    }
}
