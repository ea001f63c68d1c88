/*
 * Submit condition naming a trick; trick fetches the Trick row by trickId on every read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_31 : SubmitCondition
    {
        public int trickId;

        public Trick trick
        {
            get { return DataCache.getDtoByCls<Trick>(trickId); }
        }
    }
}
