/*
 * Submit condition with an equipment id and an embedGemCount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_9 : SubmitCondition
    {
        public int equipmentId;
        public int embedGemCount;
    }
}
