namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A watched player's battle has ended.
    /// </summary>
    public class GameFinishFocusNotify
    {
        public string gamePlayerId;
    }
}
