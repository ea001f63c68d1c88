namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission submit condition of kind 42: finishing a mission a number of times; mission is the
    /// static row for missionId.
    /// </summary>
    public class SubmitCondition_42 : SubmitCondition
    {
        public int missionId;
        public int missionCount;

        public Mission mission
        {
            get { return DataCache.getDtoByCls<Mission>(missionId); }
        }
    }
}
