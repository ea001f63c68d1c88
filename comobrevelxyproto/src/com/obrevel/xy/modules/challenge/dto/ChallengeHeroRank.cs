using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The challenge hero ranking.
    /// </summary>
    public class ChallengeHeroRank : GeneralResponse
    {
        public List<ChallengePlayerDto> heroRanks;
    }
}
