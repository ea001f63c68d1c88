using System.Collections.Generic;
using com.obrevel.xy.modules.buff.dto;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One player's report from a boss fight: the damage dealt and the buffs won.
    /// </summary>
    public class BossActivityPlayerGameReport : PlayerGameReport
    {
        public int damage;
        public List<BuffDto> buffs;
    }
}
