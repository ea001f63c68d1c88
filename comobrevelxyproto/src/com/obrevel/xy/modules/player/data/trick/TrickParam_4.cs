using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.trick
{
    /// <summary>
    /// Trick parameters of logic kind 4; Trick.trickParam holds one of these kinds.
    /// </summary>
    public class TrickParam_4 : TrickParam
    {
        public List<int> skillAiType;
    }
}
