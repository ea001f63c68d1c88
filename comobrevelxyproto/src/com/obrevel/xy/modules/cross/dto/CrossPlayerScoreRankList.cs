using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// The cross-server score ranking.
    /// </summary>
    public class CrossPlayerScoreRankList : GeneralResponse
    {
        public List<CrossPlayerScoreRankDto> rankList;
    }
}
