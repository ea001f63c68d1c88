using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data.talent
{
    /// <summary>
    /// Talent grade parameters of logic kind 2; TalentGrade.talentParam holds one of these kinds.
    /// </summary>
    public class TalentGradeParam_2 : TalentGradeParam
    {
        public List<int> propertyId;
        public List<int> effect;
    }
}
