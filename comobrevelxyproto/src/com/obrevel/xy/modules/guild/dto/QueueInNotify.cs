/*
 * Notice naming an NPC by npcId and the player entering its queue.
 */
using com.obrevel.xy.modules.notice.dto;

namespace com.obrevel.xy.modules.guild.dto
{
    public class QueueInNotify
    {
        public int npcId;
        public PlayerInfoNotify playerInfo;
    }
}
