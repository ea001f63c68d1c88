/*
 * The response to a pet call. It carries the pets and counts received, the free-call cooldown, the
 * free times remaining and any goods items.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetCallResultDto : GeneralResponse
    {
        public List<PetItem> petItems;
        public int freeTimesCd;
        public int remainFreeTimes;
        public List<ItemDto> goodsItem;
    }
}
