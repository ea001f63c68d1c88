namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A watched player has gone into battle.
    /// </summary>
    public class GameStartFocusNotify
    {
        public string gamePlayerId;
    }
}
