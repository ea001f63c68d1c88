using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 32, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_32 : SystemNotify
    {
        public PlayerInfoNotify playerInfoNotify;
        public int amount;
    }
}
