/*
 * Submit condition with an equipment id and refreshCount; kind 37 is its cycle form.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_8 : SubmitCondition
    {
        public int equipmentId;
        public int refreshCount;
    }
}
