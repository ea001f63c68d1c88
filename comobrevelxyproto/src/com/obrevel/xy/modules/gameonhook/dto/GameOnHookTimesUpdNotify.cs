namespace com.obrevel.xy.modules.gameonhook.dto
{
    /// <summary>
    /// The player's count of automatic battles has changed; the client counts it up by one.
    /// </summary>
    public class GameOnHookTimesUpdNotify
    {
    }
}
