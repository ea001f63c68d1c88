using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.copy.dto
{
    /// <summary>
    /// The player has cleared a dungeon; items are the rewards.
    /// </summary>
    public class CopyPassNotify
    {
        public List<ItemDto> items;
    }
}
