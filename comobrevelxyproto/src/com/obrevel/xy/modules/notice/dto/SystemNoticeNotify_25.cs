/*
 * Holds the player's info, a pet id and a cultivation id for a system notice.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_25 : SystemNotify
    {
        public PlayerInfoNotify playerInfo;
        public int petId;
        public int cultivationId;
    }
}
