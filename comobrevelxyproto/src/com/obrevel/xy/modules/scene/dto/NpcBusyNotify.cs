/*
 * Notice that sets the busy flag of one monster NPC, chosen by id.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcBusyNotify
    {
        public int npcMonsterId;
        public bool busy;
    }
}
