/*
 * One dungeon's state for the player, keyed by copyId; PlayerCopyListDto.copys holds these next to
 * its own keepCopyId.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.copy.dto
{
    public class PlayerCopyDto : GeneralResponse
    {
        public int copyId;
        public int lastTimes;
        public bool hasPassedBase;
        public int keepCopyId;
        public int challengeType;
        public int buyVipChannengeTime;
    }
}
