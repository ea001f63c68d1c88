namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// No fields: the notice itself says the battle is over on the server.
    /// </summary>
    public class GameDestroyNotify
    {
    }
}
