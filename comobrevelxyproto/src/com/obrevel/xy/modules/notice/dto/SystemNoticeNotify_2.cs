/*
 * Pairs a system notice's equipment object with the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_2 : SystemNotify
    {
        public EquipmentDto equipmentDto;
        public PlayerInfoNotify playerInfo;
    }
}
