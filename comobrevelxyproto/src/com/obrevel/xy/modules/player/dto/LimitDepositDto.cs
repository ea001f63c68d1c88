using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The products of the limited deposit offer.
    /// </summary>
    public class LimitDepositDto
    {
        public List<string> productSet;
    }
}
