using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The list of in-game purchase offers.
    /// </summary>
    public class InnerBuyDto
    {
        public List<InnerBuyNotify> list;
    }
}
