/*
 * Holds passiveId as a long, passiveNickName, a level and the player's info for a system notice.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_6 : SystemNotify
    {
        public long passiveId;
        public string passiveNickName;
        public int level;
        public PlayerInfoNotify playerInfo;
    }
}
