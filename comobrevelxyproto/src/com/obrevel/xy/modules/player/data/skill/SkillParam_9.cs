using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 9; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_9 : SkillParam
    {
        public int mp;
        public List<int> skillAiType;
    }
}
