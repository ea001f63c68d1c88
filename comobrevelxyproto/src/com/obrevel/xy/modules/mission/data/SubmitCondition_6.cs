/*
 * Submit condition with a propsId and an applyCount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_6 : SubmitCondition
    {
        public int propsId;
        public int applyCount;
    }
}
