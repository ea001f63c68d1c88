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

        private BrushBoss _brushBoss;
        // Set by the caller, or else looked up by brushBossId on each read.
        public BrushBoss brushBoss
        {
            get { return _brushBoss ?? DataCache.getDtoByCls<BrushBoss>(brushBossId); }
            set { _brushBoss = value; }
        }
    }
}
