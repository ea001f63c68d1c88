/*
 * Submit condition with a pet and petCount; pet fetches the Pet row by petId on each read.
 */
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_32 : SubmitCondition
    {
        public int petId;
        public int petCount;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
