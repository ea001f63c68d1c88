/*
 * Cycle submit condition with a copyId and passCount, the same fields as kind 35.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_34 : CycleSubmitCondition
    {
        public int copyId;
        public int passCount;
    }
}
