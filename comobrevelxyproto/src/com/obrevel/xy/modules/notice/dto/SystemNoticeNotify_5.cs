/*
 * Holds a system notice's equipment id, scene id and the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_5 : SystemNotify
    {
        public int equipmentId;
        public int sceneId;
        public PlayerInfoNotify playerInfo;
    }
}
