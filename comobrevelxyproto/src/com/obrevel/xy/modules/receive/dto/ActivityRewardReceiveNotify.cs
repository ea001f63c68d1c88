namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// An activity reward has become ready to take.
    /// </summary>
    public class ActivityRewardReceiveNotify
    {
        public int activityId;
        public int logicId;
    }
}
