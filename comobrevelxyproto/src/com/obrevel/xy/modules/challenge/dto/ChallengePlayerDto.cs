using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.pet.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// An opponent on the arena list: rank, seconds of protection left, the player, fighting power
    /// and lineup.
    /// </summary>
    public class ChallengePlayerDto : GeneralResponse
    {
        public int rank;
        public int protectTime;
        public ShortXYPlayerDto player;
        public int fighting;
        public ShortLineupDto shortLineupDto;
    }
}
