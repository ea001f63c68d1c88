namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A replay action that changes fighters' states.
    /// </summary>
    public class GameVideoStateAction : GameVideoAction
    {
    }
}
