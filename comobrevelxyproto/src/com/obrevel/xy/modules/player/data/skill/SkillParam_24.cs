namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 24; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_24 : SkillParam
    {
        public string formula;
        public int count;
        public int buffId;
        public int round;
        public int type;
    }
}
