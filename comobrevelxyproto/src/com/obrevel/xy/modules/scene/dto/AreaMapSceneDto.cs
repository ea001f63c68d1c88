using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// A scene on the area map and whether the player has explored it.
    /// </summary>
    public class AreaMapSceneDto : GeneralResponse
    {
        public int sceneId;
        public bool explored;
    }
}
