namespace com.obrevel.xy.modules.player.data.talent
{
    /// <summary>
    /// Talent grade parameters of logic kind 0; TalentGrade.talentParam holds one of these kinds.
    /// </summary>
    public class TalentGradeParam_0 : TalentGradeParam
    {
    }
}
