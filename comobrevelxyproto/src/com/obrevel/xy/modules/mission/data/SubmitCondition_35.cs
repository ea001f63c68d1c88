/*
 * Cycle submit condition with copyId and passCount, the same fields as kind 34.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_35 : CycleSubmitCondition
    {
        public int copyId;
        public int passCount;
    }
}
