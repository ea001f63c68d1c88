namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Base of the item-use parameter kinds; probability is the shared chance value.
    /// </summary>
    public class PropsParam : LogicParamAdapter
    {
        public int probability;
    }
}
