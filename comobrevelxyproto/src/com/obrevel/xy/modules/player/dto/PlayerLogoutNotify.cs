namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Tells that a player has logged out.
    /// </summary>
    public class PlayerLogoutNotify
    {
        public string logoutPlayerId;
    }
}
