using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 23; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_23 : SkillParam
    {
        public string formula;
        public int rate;
        public List<int> skillAiType;
        public List<int> skillType;
    }
}
