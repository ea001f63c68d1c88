/*
 * Holds an item id, an item count and player info. Kinds 22 and 23 have exactly the same fields.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_21 : SystemNotify
    {
        public int itemId;
        public int itemCount;
        public PlayerInfoNotify playerInfo;
    }
}
