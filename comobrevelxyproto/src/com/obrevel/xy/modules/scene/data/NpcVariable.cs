/*
 * Npc row that adds timing, weather and boss-link fields. Its brushBoss property looks up the row
 * in DataCache by brushBossId on each read instead of keeping it in a field.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    public class NpcVariable : Npc
    {
        public List<int> weatherId;
        public int dayNightType;
        public int refreshCycle;
        public int lifeTime;
        public int variableType;
        public bool broadcast;
        public int brushBossId;
        public int npcVariableType;

        public BrushBoss brushBoss
        {
            get { return DataCache.getDtoByCls<BrushBoss>(brushBossId); }
        }
    }
}
