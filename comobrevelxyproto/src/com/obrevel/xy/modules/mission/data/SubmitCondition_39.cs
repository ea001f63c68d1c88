/*
 * Cycle submit condition with an escort count, the same field as kind 20.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_39 : CycleSubmitCondition
    {
        public int escortCount;
    }
}
