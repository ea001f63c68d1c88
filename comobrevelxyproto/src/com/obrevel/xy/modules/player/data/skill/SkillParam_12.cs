namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 12; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_12 : SkillParam
    {
        public int rate;
    }
}
