/*
 * A duel invitation: the inviting player and the time left to answer.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    public class PvpInviteNotify
    {
        public ShortXYPlayerDto inviter;
        public int remainTime;
    }
}
