using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 31, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_31 : SystemNotify
    {
        public PlayerInfoNotify playerInfoNotify;
        public int itemId;
        public int count;
    }
}
