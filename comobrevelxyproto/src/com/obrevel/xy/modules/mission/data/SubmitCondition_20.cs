/*
 * Submit condition of kind 20 with an escort count; kind 39 has the same field.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_20 : SubmitCondition
    {
        public int escortCount;
    }
}
