using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class ShortLineupPetDto
    {
        public int petId;
        public int position;
        public int cultivationId;

        private Pet _pet;
        // Set by the caller, or else looked up by petId on each read.
        public Pet pet
        {
            get { return _pet ?? DataCache.getDtoByCls<Pet>(petId); }
            set { _pet = value; }
        }
    }
}
