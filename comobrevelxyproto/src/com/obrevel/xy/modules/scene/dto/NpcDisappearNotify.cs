/*
 * Notice that removes one NPC, by npcId, from the scene given by sceneId.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcDisappearNotify
    {
        public int sceneId;
        public int npcId;
    }
}
