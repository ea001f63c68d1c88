using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// One row of the cross-server score ranking.
    /// </summary>
    public class CrossPlayerScoreRankDto : GeneralResponse
    {
        public int rank;
        public ShortXYPlayerDto playerDto;
        public int stairId;
        public int score;
    }
}
