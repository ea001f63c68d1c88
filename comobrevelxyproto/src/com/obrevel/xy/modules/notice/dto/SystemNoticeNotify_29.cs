using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 29, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_29 : SystemNotify
    {
        public PlayerInfoNotify playerInfo;
        public List<int> itemIds;
        public int days;
    }
}
