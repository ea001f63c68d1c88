/*
 * A system notice whose only own field is the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_24 : SystemNotify
    {
        public PlayerInfoNotify playerInfo;
    }
}
