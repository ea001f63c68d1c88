namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Static row for one kind of repeating mission: its limits and the factors of its rewards.
    /// </summary>
    public class CycleMissionType
    {
        public int id;
        public string name;
        public int maxCount;
        public int extraRewardCount;
        public int fallItemId;
        public string description;
        public int minGrade;
        public int maxGrade;
        public int expFactor1;
        public int expFactor2;
        public int silverFactor1;
        public int silverFactor2;
        public int contributionFactor1;
        public int contributionFactor2;
        public int guildAssetsFactor1;
        public int guildAssetsFactor2;
        public int cycleMissionTypeId;
    }
}
