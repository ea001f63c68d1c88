using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The rounds of a battle replay in order.
    /// </summary>
    public class GameVideoProcess
    {
        public List<GameVideoRound> gameVideoRounds;
    }
}
