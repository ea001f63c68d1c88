namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Tells that a player has logged on.
    /// </summary>
    public class PlayerLogonNotify
    {
        public string logonPlayerId;
    }
}
