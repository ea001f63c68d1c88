/*
 * Submit condition with a scene, an NpcCollection id and an item count; npcCollection fetches that
 * row by npcCollectionId on each read, as kind 27 does.
 */
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_24 : SubmitCondition
    {
        public int sceneId;
        public int npcCollectionId;
        public int itemCount;

        public NpcCollection npcCollection
        {
            get { return DataCache.getDtoByCls<NpcCollection>(npcCollectionId); }
        }
    }
}
