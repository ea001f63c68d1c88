/*
 * Submit condition naming a tollgate by text with a count; kind 12 counts wins.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_11 : SubmitCondition
    {
        public string tollgateName;
        public int tollgateCount;
    }
}
