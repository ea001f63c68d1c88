/*
 * Submit condition of kind 21, adding nothing to the base id and currentCount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_21 : SubmitCondition
    {
    }
}
