/*
 * Carries onlineBonusDataId and remainTime as one GeneralResponse, with no logic.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerOnlineBonusDto : GeneralResponse
    {
        public int onlineBonusDataId;
        public int remainTime;
    }
}
