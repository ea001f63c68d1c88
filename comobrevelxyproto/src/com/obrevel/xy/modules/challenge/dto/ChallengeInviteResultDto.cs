using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// Result of a challenge invitation.
    /// </summary>
    public class ChallengeInviteResultDto : GeneralResponse
    {
        public int remainTime;
        public int code;
        public string targetId;
    }
}
