using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// Result of a battle: one report per player who took part.
    /// </summary>
    public class GameReport : GameVideoResult
    {
        public List<PlayerGameReport> reports;
    }
}
