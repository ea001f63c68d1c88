/*
 * Submit condition of kind 22 holding one gold amount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_22 : SubmitCondition
    {
        public int gold;
    }
}
