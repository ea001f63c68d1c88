using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.goods.dto
{
    /// <summary>
    /// Goods the player can receive, with their items and time left.
    /// </summary>
    public class PlayerGoodsDto
    {
        public string id;
        public int receiveStatus;
        public List<ItemDto> items;
        public long remainTime;
        public int goodsId;
    }
}
