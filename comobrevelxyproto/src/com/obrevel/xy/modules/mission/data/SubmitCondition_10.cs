/*
 * Submit condition of kind 10, holding a gem id and a gem count.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_10 : SubmitCondition
    {
        public int gemId;
        public int gemCount;
    }
}
