using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// One arena fight in the player's record: when, its kind, the other player, the result and the
    /// rewards.
    /// </summary>
    public class ChallengeRecordDto
    {
        public long time;
        public int type;
        public string playerId;
        public int result;
        public string nickname;
        public List<ItemDto> bonusList;
    }
}
