using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetPrizeDto
    {
        public int petDrawPrizeId;
        public int remainCount;
        public int type;
        public long id;

        private PetDrawPrize _petDrawPrize;
        // Set by the caller, or else looked up by petDrawPrizeId on each read.
        public PetDrawPrize petDrawPrize
        {
            get { return _petDrawPrize ?? DataCache.getDtoByCls<PetDrawPrize>(petDrawPrizeId); }
            set { _petDrawPrize = value; }
        }
    }
}
