/*
 * A static recipe that combines one pet and a race with a material count into resultPetId.
 * resultPet looks up that Pet in DataCache on each get.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class PetSpecialRaceCompose
    {
        public int id;
        public int petId;
        public int raceId;
        public int resultPetId;
        public int composeMaterialId;
        public int composeMaterialNum;

        public Pet resultPet
        {
            get { return DataCache.getDtoByCls<Pet>(resultPetId); }
        }
    }
}
