using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 10; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_10 : SkillParam
    {
        public string formula;
        public List<int> skillAiType;
    }
}
