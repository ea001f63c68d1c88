namespace com.obrevel.xy.modules.escort.dto
{
    /// <summary>
    /// An escort buff has been put on or taken off a player.
    /// </summary>
    public class EscortBuffNotify
    {
        public string playerId;
        public int opType;
    }
}
