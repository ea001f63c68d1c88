using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.game.dto
{
    public class PveGameVideo : GameVideo
    {
        public int npcMonsterId;

        private Npc _npcMonster;
        // Set by the caller, or else looked up by npcMonsterId on each read.
        public Npc npcMonster
        {
            get { return _npcMonster ?? DataCache.getDtoByCls<Npc>(npcMonsterId); }
            set { _npcMonster = value; }
        }
    }
}
