/*
 * Cycle submit condition of kind 41 holding a single win count.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_41 : CycleSubmitCondition
    {
        public int winCount;
    }
}
