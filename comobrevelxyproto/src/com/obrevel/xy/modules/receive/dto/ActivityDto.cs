using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// An operations activity: its texts, its logic type, the times it runs and pays out, its
    /// reward rows and its ranking.
    /// </summary>
    public class ActivityDto : GeneralResponse
    {
        public int id;
        public string subject;
        public int type;
        public string summary;
        public string descs;
        public int logicId;
        public long activityBeginTime;
        public long activityEndTime;
        public long rewardBeginTime;
        public long rewardEndTime;
        public string remarks;
        public bool hasCompleted;
        public List<ActivityRewardItemDto> rewardItemDto;
        public List<ActivityPlayerRankDto> activityPlayerRanks;
    }
}
