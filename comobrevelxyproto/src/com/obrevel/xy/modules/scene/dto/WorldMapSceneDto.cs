using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// A scene on the world map and whether it is explored.
    /// </summary>
    public class WorldMapSceneDto : GeneralResponse
    {
        public int sceneId;
        public bool explored;
    }
}
