/*
 * Submit condition of kind 15 with a single count, the same shape as kind 16.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_15 : SubmitCondition
    {
        public int count;
    }
}
