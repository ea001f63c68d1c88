namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Common base of the parameter objects that a logic id selects; it carries no data of its own.
    /// </summary>
    public class LogicParamAdapter
    {
    }
}
