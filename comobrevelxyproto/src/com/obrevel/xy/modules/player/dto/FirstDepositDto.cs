namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// First deposit state.
    /// </summary>
    public class FirstDepositDto
    {
    }
}
