using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.active.dto
{
    /// <summary>
    /// The state of a gold welfare entry and its reward items.
    /// </summary>
    public class GoldWelfareDto : GeneralResponse
    {
        public int id;
        public int logicId;
        public int stat;
        public int minLimit;
        public List<ItemDto> items;
    }
}
