namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// Tells whether the world map shows the transmit button.
    /// </summary>
    public class WorldMapShowTransmitNotify
    {
        public bool showTransmit;
    }
}
