using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A scripted battle event: its condition and the event with its parameters.
    /// </summary>
    public class TollgateEvent
    {
        public int condId;
        public int condRound;
        public int condMonsterId;
        public int evtId;
        public List<int> evtParams;
        public string strParam;
    }
}
