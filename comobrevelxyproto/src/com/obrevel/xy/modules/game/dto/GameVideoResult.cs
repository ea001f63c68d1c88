namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The closing action of a replay.
    /// </summary>
    public class GameVideoResult : GameVideoAction
    {
    }
}
