/*
 * Submit condition of kind 5 holding one contribution amount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_5 : SubmitCondition
    {
        public int contribution;
    }
}
