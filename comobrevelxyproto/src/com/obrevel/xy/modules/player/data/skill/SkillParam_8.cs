namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 8; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_8 : SkillParam
    {
        public string formula;
        public int count;
        public int buffId;
        public int round;
    }
}
