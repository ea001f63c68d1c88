using System.Collections.Generic;

namespace com.obrevel.xy.modules.copy.data
{
    /// <summary>
    /// Static row for one dungeon: entry limits, scenes, its easy and hard monster groups, drops
    /// and the items shown as rewards.
    /// </summary>
    public class Copy
    {
        public int id;
        public string name;
        public string description;
        public int minGrade;
        public int maxCount;
        public List<int> easy;
        public List<int> hard;
        public int exitSceneId;
        public float x;
        public float y;
        public float radius;
        public List<int> easyTeleport;
        public List<int> hardTeleport;
        public List<int> passPets;
        public int toSceneId;
        public int easyFallGroupId;
        public int hardFallGroupId;
        public List<int> easyItemIdShowcase;
        public List<int> hardItemIdShowcase;
        public int minHardGrade;
        public List<int> hardPassPets;
    }
}
