using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 13, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_13 : SystemNotify
    {
        public int npcMonsterId;
        public PlayerInfoNotify playerInfo;
    }
}
