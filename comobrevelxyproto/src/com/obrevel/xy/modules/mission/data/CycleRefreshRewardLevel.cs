namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Static row for one reward level of the bounty missions: the exp and silver factors and the
    /// item reward.
    /// </summary>
    public class CycleRefreshRewardLevel
    {
        public int id;
        public int expFactor1;
        public int expFactor2;
        public int sliverFactor1;
        public int sliverFactor2;
        public int missionId;
        public int level;
        public int rate;
        public int itemConfigId;
    }
}
