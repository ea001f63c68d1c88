/*
 * Like kind 11, but counts tollgateWinCount for the named tollgate.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_12 : SubmitCondition
    {
        public string tollgateName;
        public int tollgateWinCount;
    }
}
