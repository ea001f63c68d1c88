using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A fighter's state after buffs of the listed AI types were cleared.
    /// </summary>
    public class BufferAiTypeClearState : GameVideoTargetState
    {
        public List<int> types;
    }
}
