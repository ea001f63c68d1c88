/*
 * Submit condition of kind 3 holding one grade value.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_3 : SubmitCondition
    {
        public int grade;
    }
}
