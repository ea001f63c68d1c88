using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One hit of a combo; allTargetState holds the states of the fighters that this hit reached.
    /// </summary>
    public class BatterActionState : GameVideoTargetState
    {
        public List<GameVideoTargetState> allTargetState;
    }
}
