/*
 * Cycle submit condition with an equipment id and starCount; equipment fetches the Equipment row
 * by equipmentId on each read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_38 : CycleSubmitCondition
    {
        public int equipmentId;
        public int starCount;

        public Equipment equipment
        {
            get { return DataCache.getDtoByCls<Equipment>(equipmentId); }
        }
    }
}
