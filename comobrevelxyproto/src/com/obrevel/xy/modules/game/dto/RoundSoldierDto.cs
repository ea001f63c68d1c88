using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The soldiers that one side has on the field together (its first line or one bench line).
    /// </summary>
    public class RoundSoldierDto
    {
        public List<SoldierDto> soldiers;
    }
}
