/*
 * Cycle form of kind 7's fields (equipmentId, identifyCount); equipment also fetches the Equipment
 * row by equipmentId on each read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_36 : CycleSubmitCondition
    {
        public int equipmentId;
        public int identifyCount;

        public Equipment equipment
        {
            get { return DataCache.getDtoByCls<Equipment>(equipmentId); }
        }
    }
}
