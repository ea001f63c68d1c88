/*
 * Submit condition with a pet race and a petCount; race fetches the Race row by raceId on each
 * read.
 */
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_28 : SubmitCondition
    {
        public int raceId;
        public int petCount;

        public Race race
        {
            get { return DataCache.getDtoByCls<Race>(raceId); }
        }
    }
}
