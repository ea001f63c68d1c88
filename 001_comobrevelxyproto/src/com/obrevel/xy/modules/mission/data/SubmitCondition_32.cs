using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_32 : SubmitCondition
    {
        public int petId;
        public int petCount;

        private Pet _pet;
        // Set by the caller, or else looked up by petId on each read.
        public Pet pet
        {
            get { return _pet ?? DataCache.getDtoByCls<Pet>(petId); }
            set { _pet = value; }
        }
    }
}
