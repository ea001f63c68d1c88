using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_23 : SubmitCondition
    {
        public int sceneId;
        public int npcMonsterId;
        public int winCount;

        private NpcMonster _npcMonster;
        // Set by the caller, or else looked up by npcMonsterId on each read.
        public NpcMonster npcMonster
        {
            get { return _npcMonster ?? DataCache.getDtoByCls<NpcMonster>(npcMonsterId); }
            set { _npcMonster = value; }
        }
    }
}
