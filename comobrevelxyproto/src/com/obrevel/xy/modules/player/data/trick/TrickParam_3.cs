using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.trick
{
    /// <summary>
    /// Trick parameters of logic kind 3; Trick.trickParam holds one of these kinds.
    /// </summary>
    public class TrickParam_3 : TrickParam
    {
        public List<string> effect;
        public List<int> propertyId;
    }
}
