/*
 * Submit condition with a scene, an NpcMonster id and a win count; npcMonster fetches the
 * monster's row by npcMonsterId on each read.
 */
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_23 : SubmitCondition
    {
        public int sceneId;
        public int npcMonsterId;
        public int winCount;

        public NpcMonster npcMonster
        {
            get { return DataCache.getDtoByCls<NpcMonster>(npcMonsterId); }
        }
    }
}
