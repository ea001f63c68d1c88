namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Base of the skill parameter kinds; probability is the shared chance value and targetExtarHp
    /// the extra target hp formula.
    /// </summary>
    public class SkillParam : LogicParamAdapter
    {
        public int probability;
        public string targetExtarHp;
    }
}
