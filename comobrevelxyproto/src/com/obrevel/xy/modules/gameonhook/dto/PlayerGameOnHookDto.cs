namespace com.obrevel.xy.modules.gameonhook.dto
{
    /// <summary>
    /// The player's automatic battle state.
    /// </summary>
    public class PlayerGameOnHookDto
    {
        public int lastAutoGameTimes;
    }
}
