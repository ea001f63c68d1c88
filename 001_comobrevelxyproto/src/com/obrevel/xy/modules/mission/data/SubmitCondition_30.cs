using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_30 : SubmitCondition
    {
        public int skillId;

        private Skill _skill;
        // Set by the caller, or else looked up by skillId on each read.
        public Skill skill
        {
            get { return _skill ?? DataCache.getDtoByCls<Skill>(skillId); }
            set { _skill = value; }
        }
    }
}
