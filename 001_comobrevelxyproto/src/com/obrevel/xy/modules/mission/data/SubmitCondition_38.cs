using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_38 : CycleSubmitCondition
    {
        public int equipmentId;
        public int starCount;

        private Equipment _equipment;
        // Set by the caller, or else looked up by equipmentId on each read.
        public Equipment equipment
        {
            get { return _equipment ?? DataCache.getDtoByCls<Equipment>(equipmentId); }
            set { _equipment = value; }
        }
    }
}
