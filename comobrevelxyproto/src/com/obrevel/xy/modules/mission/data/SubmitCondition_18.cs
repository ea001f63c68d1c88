/*
 * Submit condition of kind 18 holding one star count.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_18 : SubmitCondition
    {
        public int starCount;
    }
}
