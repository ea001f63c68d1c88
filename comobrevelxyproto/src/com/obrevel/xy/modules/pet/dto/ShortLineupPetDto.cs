/*
 * A compact lineup entry holding a pet id, a position and a cultivation id. The pet property
 * fetches the Pet row from DataCache on each read.
 */
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class ShortLineupPetDto
    {
        public int petId;
        public int position;
        public int cultivationId;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
