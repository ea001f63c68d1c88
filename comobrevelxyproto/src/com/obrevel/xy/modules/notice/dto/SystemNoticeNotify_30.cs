using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 30, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_30 : SystemNotify
    {
        public PlayerInfoNotify playerInfo;
        public int itemId;
    }
}
