using System.Collections.Generic;

namespace com.obrevel.xy.modules.notice.dto
{
    /// <summary>
    /// The player named in a notice.
    /// </summary>
    public class PlayerInfoNotify
    {
        public string playerId;
        public string nickName;
        public string guildId;
        public List<string> allianceGuildIds;
    }
}
