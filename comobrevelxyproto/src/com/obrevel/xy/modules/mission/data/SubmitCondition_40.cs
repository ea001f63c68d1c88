/*
 * Cycle submit condition of kind 40 with a single count.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_40 : CycleSubmitCondition
    {
        public int count;
    }
}
