/*
 * Notice of the resource remaining at the NPC given by npcId.
 */
namespace com.obrevel.xy.modules.guild.dto
{
    public class ResourcePointUpdateNotify
    {
        public int npcId;
        public int remainResource;
    }
}
