/*
 * Submit condition pairing a level with a pet count.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_29 : SubmitCondition
    {
        public int level;
        public int petCount;
    }
}
