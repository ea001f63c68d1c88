using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A one-way teleport with several targets; the lists go together by index.
    /// </summary>
    public class NpcSingleTeleport : Npc
    {
        public List<int> toSceneId;
        public List<float> toX;
        public List<float> toY;
        public List<float> toRadius;
        public List<int> missionId;
        public List<int> grade;
    }
}
