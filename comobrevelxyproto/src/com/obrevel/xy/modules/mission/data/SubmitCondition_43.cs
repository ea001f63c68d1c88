namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission submit condition of kind 43.
    /// </summary>
    public class SubmitCondition_43 : SubmitCondition
    {
        public int missionTypeId;
        public int missionCount;
    }
}
