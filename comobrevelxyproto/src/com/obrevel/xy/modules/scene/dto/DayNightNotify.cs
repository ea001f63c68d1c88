namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// Day has turned to night or back.
    /// </summary>
    public class DayNightNotify
    {
        public bool night;
    }
}
