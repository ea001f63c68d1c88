namespace com.obrevel.xy.modules.player.data.talent
{
    /// <summary>
    /// Talent grade parameters of logic kind 3; TalentGrade.talentParam holds one of these kinds.
    /// </summary>
    public class TalentGradeParam_3 : TalentGradeParam
    {
        public int buffId;
        public int round;
        public int probability;
        public int effect;
        public int failedEffect;
    }
}
