/*
 * Submit condition pairing an equipment id with a star value.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_19 : SubmitCondition
    {
        public int equipmentId;
        public int star;
    }
}
