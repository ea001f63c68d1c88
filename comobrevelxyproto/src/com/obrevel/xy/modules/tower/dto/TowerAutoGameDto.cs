/*
 * Response to a tower auto game, carrying the reward items as ItemDto entries.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerAutoGameDto : GeneralResponse
    {
        public List<ItemDto> rewardItems;
    }
}
