using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A fighter's state after the listed buffs were removed from it.
    /// </summary>
    public class BufferRemoveState : GameVideoTargetState
    {
        public List<int> buffId;
    }
}
