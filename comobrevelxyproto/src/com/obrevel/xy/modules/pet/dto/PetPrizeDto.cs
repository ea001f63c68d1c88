/*
 * One prize entry in a draw, with a remaining count, a type and a long id. petDrawPrize resolves
 * petDrawPrizeId through DataCache on every read.
 */
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetPrizeDto
    {
        public int petDrawPrizeId;
        public int remainCount;
        public int type;
        public long id;

        public PetDrawPrize petDrawPrize
        {
            get { return DataCache.getDtoByCls<PetDrawPrize>(petDrawPrizeId); }
        }
    }
}
