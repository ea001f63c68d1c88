namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The match video of a duel that is going on when the player logs on.
    /// </summary>
    public class LogonPvpGameVideo
    {
        public GameVideo gameVideo;
    }
}
