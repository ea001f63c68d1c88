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

        private NpcMonster _npcMonster;
        // Set by the caller, or else looked up by npcMonsterId on each read.
        public NpcMonster npcMonster
        {
            get { return _npcMonster ?? DataCache.getDtoByCls<NpcMonster>(npcMonsterId); }
            set { _npcMonster = value; }
        }
    }
}
