using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A maze door; the lists give, by index, the points it can send the player to.
    /// </summary>
    public class NpcMaze : Npc
    {
        public List<float> toX;
        public List<float> toY;
        public List<float> toRadius;
        public List<int> toShotId;
    }
}
