/*
 * Holds a system notice's pet id, scene id and the player's info.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_4 : SystemNotify
    {
        public int petId;
        public int sceneId;
        public PlayerInfoNotify playerInfo;
    }
}
