namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A player has put on (opType 1) or taken off an outfit piece.
    /// </summary>
    public class DressUpdateNotify
    {
        public string playerId;
        public int opType;
        public DressDto dress;
    }
}
