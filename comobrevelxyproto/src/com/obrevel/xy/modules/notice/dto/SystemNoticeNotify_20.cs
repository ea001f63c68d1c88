/*
 * Holds a system notice's monster id, boss grade, item id, item count and player info. npcMonster
 * fetches the NpcMonster row from DataCache each time it is read and stores nothing.
 */
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.notice.dto
{
    public class SystemNoticeNotify_20 : SystemNotify
    {
        public int npcMonsterId;
        public int bossGrade;
        public int itemId;
        public int itemCount;
        public PlayerInfoNotify playerInfo;

        public NpcMonster npcMonster
        {
            get { return DataCache.getDtoByCls<NpcMonster>(npcMonsterId); }
        }
    }
}
