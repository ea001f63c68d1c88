namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// Tells that the cycle mission progress has changed.
    /// </summary>
    public class CycleMissionProgressNotify
    {
    }
}
