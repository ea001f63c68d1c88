namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 7; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_7 : SkillParam
    {
        public string formula;
        public int rate;
    }
}
