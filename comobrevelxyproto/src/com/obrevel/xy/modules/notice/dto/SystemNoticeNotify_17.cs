using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 17, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_17 : SystemNotify
    {
        public int itemId;
        public int propId;
        public PlayerInfoNotify playerInfo;
    }
}
