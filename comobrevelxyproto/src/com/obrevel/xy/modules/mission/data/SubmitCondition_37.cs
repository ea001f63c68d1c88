/*
 * Cycle form of kind 8's fields (equipmentId, refreshCount); equipment also fetches the Equipment
 * row by equipmentId on each read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_37 : CycleSubmitCondition
    {
        public int equipmentId;
        public int refreshCount;

        public Equipment equipment
        {
            get { return DataCache.getDtoByCls<Equipment>(equipmentId); }
        }
    }
}
