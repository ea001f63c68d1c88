using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// A challenge invitation from another player.
    /// </summary>
    public class ChallengeInviteNotify
    {
        public ShortXYPlayerDto inviter;
        public int remainTime;
    }
}
