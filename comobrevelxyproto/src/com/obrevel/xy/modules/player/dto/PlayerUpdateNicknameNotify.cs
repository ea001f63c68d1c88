namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Tells a player's new nickname.
    /// </summary>
    public class PlayerUpdateNicknameNotify
    {
        public string playerId;
        public string newNickname;
    }
}
