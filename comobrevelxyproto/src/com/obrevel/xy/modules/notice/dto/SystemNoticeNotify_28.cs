using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 28, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_28 : SystemNotify
    {
        public EquipmentDto equipmentDto;
        public PlayerInfoNotify playerInfo;
    }
}
