/*
 * Submit condition naming a skill; skill fetches the Skill row by skillId on every read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_30 : SubmitCondition
    {
        public int skillId;

        public Skill skill
        {
            get { return DataCache.getDtoByCls<Skill>(skillId); }
        }
    }
}
