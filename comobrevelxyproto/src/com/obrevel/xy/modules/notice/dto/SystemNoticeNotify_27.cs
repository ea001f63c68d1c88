/*
 * Holds a mall id and the player's info for a system notice.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_27 : SystemNotify
    {
        public int mallId;
        public PlayerInfoNotify playerInfo;
    }
}
