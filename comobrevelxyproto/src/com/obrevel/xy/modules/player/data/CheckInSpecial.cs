namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static reward row for a special check-in day, with the VIP reward.
    /// </summary>
    public class CheckInSpecial
    {
        public int id;
        public int itemConfigId;
        public string rewardDesc;
        public int vipItemConfigId;
        public string vipRewardDesc;
    }
}
