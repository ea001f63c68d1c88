using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.skill
{
    /// <summary>
    /// Skill parameters of logic kind 2; the decoded type id of the typed message picks this kind.
    /// </summary>
    public class SkillParam_2 : SkillParam
    {
        public List<int> propertyId;
        public List<string> effect;
    }
}
