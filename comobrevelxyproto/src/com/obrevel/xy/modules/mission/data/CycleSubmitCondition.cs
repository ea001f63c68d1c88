namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Base of the submit conditions of cycle missions.
    /// </summary>
    public class CycleSubmitCondition : SubmitCondition
    {
    }
}
