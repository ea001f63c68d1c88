/*
 * A static recipe that combines petId1 and petId2 with a material count into resultPetId.
 * resultPet fetches that Pet row from DataCache on every read.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class PetSpecialPetCompose
    {
        public int id;
        public int petId1;
        public int petId2;
        public int resultPetId;
        public int composeMaterialId;
        public int composeMaterialNum;

        public Pet resultPet
        {
            get { return DataCache.getDtoByCls<Pet>(resultPetId); }
        }
    }
}
