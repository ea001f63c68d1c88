namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Result of a check-in.
    /// </summary>
    public class CheckInResultDto
    {
        public bool success;
    }
}
