using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.tower.dto
{
    /// <summary>
    /// The tower ranking.
    /// </summary>
    public class TowerRankListDto : GeneralResponse
    {
        public List<TowerRankDto> ranks;
    }
}
