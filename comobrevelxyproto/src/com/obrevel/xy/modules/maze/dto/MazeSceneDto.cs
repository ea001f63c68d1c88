using com.obrevel.xy.modules.scene.dto;

namespace com.obrevel.xy.modules.maze.dto
{
    /// <summary>
    /// A maze scene with its layers and expiry.
    /// </summary>
    public class MazeSceneDto : SceneDto
    {
        public long expireAt;
        public int delayTimes;
        public int currentLayer;
        public int maxLayer;
    }
}
