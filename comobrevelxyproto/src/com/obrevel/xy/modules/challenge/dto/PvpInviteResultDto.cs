/*
 * Result of a duel invitation, with the same fields as ChallengeInviteResultDto.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    public class PvpInviteResultDto : GeneralResponse
    {
        public int remainTime;
        public int code;
        public string targetId;
    }
}
