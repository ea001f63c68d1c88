using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.data;

namespace com.obrevel.xy.modules.mission.dto
{
    /// <summary>
    /// The server's answer to the end of a plot: the reward of the mission it submits and the mission it accepts.
    /// </summary>
    public class PlotMissionDto : GeneralResponse
    {
        public PlayerMissionDto acceptMission;
        public SubmitRewards submitMissionReward;
    }
}
