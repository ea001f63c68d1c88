/*
 * Holds a system notice's pet id, prop id and the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_14 : SystemNotify
    {
        public int petId;
        public int propId;
        public PlayerInfoNotify playerInfo;
    }
}
