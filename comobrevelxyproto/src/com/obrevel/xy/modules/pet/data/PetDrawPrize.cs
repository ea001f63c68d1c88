/*
 * A static prize row for a pet draw. The pet property looks up petId through DataCache each time
 * it is read.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class PetDrawPrize
    {
        public int id;
        public int petId;
        public int countLimit;
        public int rate;
        public int type;
        public int enable;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
