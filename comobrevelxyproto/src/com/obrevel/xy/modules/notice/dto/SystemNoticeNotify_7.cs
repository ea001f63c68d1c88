/*
 * Holds a level and the player's info. Kind 8 has the same fields.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_7 : SystemNotify
    {
        public int level;
        public PlayerInfoNotify playerInfo;
    }
}
