using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// The scripted events of a battle.
    /// </summary>
    public class TollgateEvents
    {
        public List<TollgateEvent> pveEvents;
    }
}
