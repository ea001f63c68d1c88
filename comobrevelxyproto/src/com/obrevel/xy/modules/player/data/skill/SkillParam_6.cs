using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 6; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_6 : SkillParam
    {
        public string formula;
        public int rate;
        public List<int> skillAiType;
    }
}
