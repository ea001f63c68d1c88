/*
 * Holds npcMasterId and the player's info for a system notice.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_9 : SystemNotify
    {
        public int npcMasterId;
        public PlayerInfoNotify playerInfo;
    }
}
