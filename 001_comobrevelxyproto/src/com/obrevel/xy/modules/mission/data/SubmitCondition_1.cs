namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_1 : SubmitCondition
    {
        public int missionTargetId;
        public int missionTargetCount;

        private MissionTarget _missionTarget;
        // Set by the caller, or else looked up by missionTargetId on each read.
        public MissionTarget missionTarget
        {
            get { return _missionTarget ?? DataCache.getDtoByCls<MissionTarget>(missionTargetId); }
            set { _missionTarget = value; }
        }
    }
}
