namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission accept condition of kind 8: owning petCount of the pet petId.
    /// </summary>
    public class AcceptCondition_8 : AcceptCondition
    {
        public int petId;
        public int petCount;
    }
}
