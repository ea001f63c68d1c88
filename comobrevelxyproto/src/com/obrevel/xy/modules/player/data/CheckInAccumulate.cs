namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static reward row for accumulated check-in days.
    /// </summary>
    public class CheckInAccumulate
    {
        public int id;
        public int itemConfigId;
        public string rewardDesc;
    }
}
