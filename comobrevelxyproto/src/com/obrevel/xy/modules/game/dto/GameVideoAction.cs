using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One action of a battle replay, with the resulting state of each fighter it touched.
    /// </summary>
    public class GameVideoAction
    {
        public List<GameVideoTargetState> allTargetState;
    }
}
