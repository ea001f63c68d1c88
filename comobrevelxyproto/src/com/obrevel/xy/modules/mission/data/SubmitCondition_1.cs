/*
 * Submit condition with a MissionTarget id and count; missionTarget fetches that row by
 * missionTargetId on each read.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_1 : SubmitCondition
    {
        public int missionTargetId;
        public int missionTargetCount;

        public MissionTarget missionTarget
        {
            get { return DataCache.getDtoByCls<MissionTarget>(missionTargetId); }
        }
    }
}
