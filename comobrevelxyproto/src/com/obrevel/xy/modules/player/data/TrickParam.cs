namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Base of the trick parameter kinds.
    /// </summary>
    public class TrickParam : LogicParamAdapter
    {
    }
}
