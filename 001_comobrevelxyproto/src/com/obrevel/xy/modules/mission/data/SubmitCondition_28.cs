using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_28 : SubmitCondition
    {
        public int raceId;
        public int petCount;

        private Race _race;
        // Set by the caller, or else looked up by raceId on each read.
        public Race race
        {
            get { return _race ?? DataCache.getDtoByCls<Race>(raceId); }
            set { _race = value; }
        }
    }
}
