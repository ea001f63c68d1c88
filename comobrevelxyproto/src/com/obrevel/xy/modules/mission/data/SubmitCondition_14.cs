/*
 * Submit condition carrying only a description beyond the base id and currentCount.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_14 : SubmitCondition
    {
        public string description;
    }
}
