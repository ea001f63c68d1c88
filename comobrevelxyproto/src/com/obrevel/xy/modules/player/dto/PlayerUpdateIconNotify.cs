namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Tells a player's new icon.
    /// </summary>
    public class PlayerUpdateIconNotify
    {
        public string playerId;
        public int iconId;
    }
}
