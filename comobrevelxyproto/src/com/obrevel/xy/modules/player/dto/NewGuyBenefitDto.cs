using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// State of the new player benefit: time left and the point and gold rewards with their
    /// cooldowns.
    /// </summary>
    public class NewGuyBenefitDto : GeneralResponse
    {
        public int remainTime;
        public int remainPointTimes;
        public int pointCd;
        public int goldTimes;
        public int goldCd;
        public int maxGoldTimes;
    }
}
