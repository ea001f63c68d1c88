using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// A player's rank in an activity.
    /// </summary>
    public class ActivityPlayerRankDto
    {
        public int rank;
        public ShortXYPlayerDto player;
    }
}
