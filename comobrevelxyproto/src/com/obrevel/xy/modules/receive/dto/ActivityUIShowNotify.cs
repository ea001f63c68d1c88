namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// Notice about an activity screen, by the activity's logic id.
    /// </summary>
    public class ActivityUIShowNotify
    {
        public int logicId;
    }
}
