using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcStateDto
    {
        public int npcId;
        public float x;
        public float y;
        public bool busy;

        private Npc _npc;
        // Set by the caller, or else looked up by npcId on each read.
        public Npc npc
        {
            get { return _npc ?? DataCache.getDtoByCls<Npc>(npcId); }
            set { _npc = value; }
        }
    }
}
