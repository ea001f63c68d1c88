/*
 * Live position and busy flag of an NPC. Its npc property looks up the static row in DataCache by
 * npcId on each read.
 */
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcStateDto
    {
        public int npcId;
        public float x;
        public float y;
        public bool busy;

        public Npc npc
        {
            get { return DataCache.getDtoByCls<Npc>(npcId); }
        }
    }
}
