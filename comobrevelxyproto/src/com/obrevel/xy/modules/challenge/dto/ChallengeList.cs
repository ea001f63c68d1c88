using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The players that can be challenged.
    /// </summary>
    public class ChallengeList : GeneralResponse
    {
        public List<ChallengePlayerDto> playerDtos;
    }
}
