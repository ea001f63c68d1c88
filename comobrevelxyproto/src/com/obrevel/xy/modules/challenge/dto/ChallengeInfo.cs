/*
 * Holds one player's arena state as a GeneralResponse: flat counters plus a list of past fights,
 * nested inside ChallengeLobby.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The player's challenge state: rank, attempts, cooldown and records.
    /// </summary>
    public class ChallengeInfo : GeneralResponse
    {
        public int rank;
        public int topRank;
        public int fighting;
        /// <summary>
        /// ChallengeCountNotify carries these same three counters.
        /// </summary>
        public int remainCount;
        public int maxCount;
        public int buyCount;
        public int coolTime;
        public int winStreak;
        public int status;
        public bool onOff;
        public List<ChallengeRecordDto> recordDtos;
    }
}
