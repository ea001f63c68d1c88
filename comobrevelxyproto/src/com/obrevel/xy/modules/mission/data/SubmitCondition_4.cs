/*
 * Submit condition of kind 4, adding no fields beyond id and currentCount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_4 : SubmitCondition
    {
    }
}
