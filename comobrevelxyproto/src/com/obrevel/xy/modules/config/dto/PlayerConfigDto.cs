/*
 * Carries four on/off settings and the seconds left on two restrictions, the account ban and the
 * ban on talking.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.config.dto
{
    /// <summary>
    /// The player's settings and account restrictions.
    /// </summary>
    public class PlayerConfigDto : GeneralResponse
    {
        public bool challengeInviteEnable;
        public bool followPetVisible;
        public bool pvpInviteEnable;
        public bool surrenderMonster;
        public int banAccountRemainSeconds;
        public int disableTalkRemainSeconds;
    }
}
