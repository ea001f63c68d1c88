/*
 * Submit condition of kind 16, a lone count shaped like kind 15.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_16 : SubmitCondition
    {
        public int count;
    }
}
