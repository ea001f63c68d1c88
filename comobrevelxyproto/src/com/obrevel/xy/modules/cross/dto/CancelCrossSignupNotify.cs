namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// The server has stopped seeking a cross-server match for the player.
    /// </summary>
    public class CancelCrossSignupNotify
    {
    }
}
