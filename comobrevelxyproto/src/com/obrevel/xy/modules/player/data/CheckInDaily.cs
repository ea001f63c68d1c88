namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static reward row for a daily check-in, with the VIP and share rewards.
    /// </summary>
    public class CheckInDaily
    {
        public int id;
        public string vipRewardDesc;
        public int itemConfigId;
        public string rewardDesc;
        public int vipItemConfigId;
        public int shareItemConfigId;
        public string shareRewardDesc;
    }
}
