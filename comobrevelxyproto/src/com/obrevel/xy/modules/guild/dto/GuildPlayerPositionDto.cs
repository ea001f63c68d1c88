using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A member's new position.
    /// </summary>
    public class GuildPlayerPositionDto : GeneralResponse
    {
        public string playerId;
        public int position;
    }
}
