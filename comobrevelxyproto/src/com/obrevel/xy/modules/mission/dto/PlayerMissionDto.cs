using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.data;

namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// A mission as the player holds it: missionId, its status (one of the constants below) and the progress of its conditions.
    /// </summary>
    public class PlayerMissionDto : GeneralResponse
    {
        public const int PLAYERMISSION_STATE_AVAILABLE = 0;   // 可接受
        public const int PLAYERMISSION_STATE_DOING = 1;       // 进行中
        public const int PLAYERMISSION_STATE_SUBMITABLE = 2;  // 可领取奖励
        public const int PLAYERMISSION_STATE_FINISHED = 3;    // 已完成
        public int missionId;
        public int status;
        public SubmitConditions completions;

        private Mission _mission;
        // Set by the caller, or else looked up by missionId on each read.
        public Mission mission
        {
            get { return _mission ?? DataCache.getDtoByCls<Mission>(missionId); }
            set { _mission = value; }
        }
    }
}
