/*
 * Holds a system notice's pet id and the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_11 : SystemNotify
    {
        public int petId;
        public PlayerInfoNotify playerInfo;
    }
}
