using System.Collections.Generic;

namespace com.obrevel.xy.modules.goods.dto
{
    /// <summary>
    /// Tells which goods have expired.
    /// </summary>
    public class PlayerGoodsExpiredNotify
    {
        public List<string> ids;
    }
}
