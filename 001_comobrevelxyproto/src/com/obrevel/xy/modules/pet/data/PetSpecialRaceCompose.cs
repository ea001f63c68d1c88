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

        private Pet _resultPet;
        // Set by the caller, or else looked up by resultPetId on each read.
        public Pet resultPet
        {
            get { return _resultPet ?? DataCache.getDtoByCls<Pet>(resultPetId); }
            set { _resultPet = value; }
        }
    }
}
