/*
 * Holds a system notice's item id, shop id and the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_16 : SystemNotify
    {
        public int itemId;
        public int shopId;
        public PlayerInfoNotify playerInfo;
    }
}
