namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Base of the talent grade parameter kinds.
    /// </summary>
    public class TalentGradeParam : LogicParamAdapter
    {
    }
}
