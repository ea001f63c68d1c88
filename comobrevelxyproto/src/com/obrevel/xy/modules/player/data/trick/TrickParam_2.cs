using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.trick
{
    /// <summary>
    /// Trick parameters of logic kind 2; Trick.trickParam holds one of these kinds.
    /// </summary>
    public class TrickParam_2 : TrickParam
    {
        public List<int> buffId;
    }
}
