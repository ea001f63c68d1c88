namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 22; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_22 : SkillParam
    {
        public int rate1;
        public int rate2;
    }
}
