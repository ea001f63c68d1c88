using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_36 : CycleSubmitCondition
    {
        public int equipmentId;
        public int identifyCount;

        private Equipment _equipment;
        // Set by the caller, or else looked up by equipmentId on each read.
        public Equipment equipment
        {
            get { return _equipment ?? DataCache.getDtoByCls<Equipment>(equipmentId); }
            set { _equipment = value; }
        }
    }
}
