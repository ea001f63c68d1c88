namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Tells the player's new charm value.
    /// </summary>
    public class CharmUpdateNotify
    {
        public int charm;
        public int traceTypeId;
    }
}
