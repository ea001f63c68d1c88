using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 11; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_11 : SkillParam
    {
        public List<int> skillAiType;
        public string formula;
    }
}
