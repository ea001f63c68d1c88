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

        private Pet _pet;
        // Set by the caller, or else looked up by petId on each read.
        public Pet pet
        {
            get { return _pet ?? DataCache.getDtoByCls<Pet>(petId); }
            set { _pet = value; }
        }
    }
}
