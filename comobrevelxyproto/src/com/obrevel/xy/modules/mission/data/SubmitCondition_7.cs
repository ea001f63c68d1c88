/*
 * Submit condition with an equipment id and identifyCount; kind 36 is its cycle form.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_7 : SubmitCondition
    {
        public int equipmentId;
        public int identifyCount;
    }
}
