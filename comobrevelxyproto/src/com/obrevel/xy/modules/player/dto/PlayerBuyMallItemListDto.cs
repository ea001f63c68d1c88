using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The player's purchases in the mall.
    /// </summary>
    public class PlayerBuyMallItemListDto : GeneralResponse
    {
        public List<PlayerBuyMallItemDto> items;
    }
}
