/*
 * A pet draw's state: its remaining time and its grand, first and second prize lists.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetDrawDto : GeneralResponse
    {
        public int remainTime;
        public List<PetPrizeDto> grandPrizes;
        public List<PetPrizeDto> firstPrizes;
        public List<PetPrizeDto> secondPrizes;
    }
}
