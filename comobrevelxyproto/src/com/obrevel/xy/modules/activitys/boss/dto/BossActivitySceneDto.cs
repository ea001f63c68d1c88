using com.obrevel.xy.modules.scene.dto;

namespace com.obrevel.xy.modules.activitys.boss.dto
{
    /// <summary>
    /// The boss activity scene, with the activity's state.
    /// </summary>
    public class BossActivitySceneDto : SceneDto
    {
        public BossActivityInfoDto activityInfo;
    }
}
