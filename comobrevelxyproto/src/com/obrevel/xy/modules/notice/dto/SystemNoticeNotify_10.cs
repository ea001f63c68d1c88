/*
 * Holds a system notice's pet draw id, pet id and the player's info as plain public fields.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_10 : SystemNotify
    {
        public int petDrawId;
        public int petId;
        public PlayerInfoNotify playerInfo;
    }
}
