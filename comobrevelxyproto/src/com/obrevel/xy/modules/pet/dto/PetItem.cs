using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// A pet and count got from a draw; pet is the static row for petId, or null when the table has
    /// none.
    /// </summary>
    public class PetItem
    {
        public int petId;
        public int petCount;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
