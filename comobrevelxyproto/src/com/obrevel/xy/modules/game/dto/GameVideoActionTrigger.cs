namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The fighter that carries out an action.
    /// </summary>
    public class GameVideoActionTrigger
    {
        public string id;
    }
}
