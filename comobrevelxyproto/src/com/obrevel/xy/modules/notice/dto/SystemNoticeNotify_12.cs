using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// System notice of kind 12, shown in the system chat channel.
    /// </summary>
    public class SystemNoticeNotify_12 : SystemNotify
    {
        public int npcMonsterId;

        public NpcMonster npcMonster
        {
            get { return DataCache.getDtoByCls<NpcMonster>(npcMonsterId); }
        }
    }
}
