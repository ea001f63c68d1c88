/*
 * Notice that an NPC state appeared in the scene given by sceneId.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcAppearNotify
    {
        public int sceneId;
        public NpcStateDto npcState;
    }
}
