using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_31 : SubmitCondition
    {
        public int trickId;

        private Trick _trick;
        // Set by the caller, or else looked up by trickId on each read.
        public Trick trick
        {
            get { return _trick ?? DataCache.getDtoByCls<Trick>(trickId); }
            set { _trick = value; }
        }
    }
}
