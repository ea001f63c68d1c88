namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission submit condition of kind 44.
    /// </summary>
    public class SubmitCondition_44 : SubmitCondition
    {
        public int petId;
        public int cultivationId;
    }
}
