using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The player is in the boss activity, in scene sceneId; also the reply to
    /// BossActivityService.hasActivity while an activity runs.
    /// </summary>
    public class BossActivityEnterNotify : GeneralResponse
    {
        public int sceneId;
        public int remainTime;
    }
}
