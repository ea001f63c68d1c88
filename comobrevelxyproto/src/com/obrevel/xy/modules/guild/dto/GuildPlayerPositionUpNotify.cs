using System.Collections.Generic;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// Members of a guild have changed position.
    /// </summary>
    public class GuildPlayerPositionUpNotify
    {
        public string guildId;
        public List<GuildPlayerPositionDto> list;
    }
}
