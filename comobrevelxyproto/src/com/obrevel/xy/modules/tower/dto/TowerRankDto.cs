using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.tower.dto
{
    /// <summary>
    /// One entry of the tower ranking.
    /// </summary>
    public class TowerRankDto : GeneralResponse
    {
        public ShortXYPlayerDto playerDto;
        public int combatPower;
        public int top;
        public int rank;
    }
}
