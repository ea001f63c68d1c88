using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.data;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild member: position, contributions and last login. playerPosition is the static row for
    /// position (null when the table has none).
    /// </summary>
    public class GuildPlayerDto : GeneralResponse
    {
        public string playerId;
        public int grade;
        public int position;
        public int dayContribution;
        public int weekContribution;
        public long lastLoginTime;
        public string nickName;
        public long contributionTotal;
        public bool hasOnline;
        public int gender;

        public GuildPosition playerPosition
        {
            get { return DataCache.getDtoByCls<GuildPosition>(position); }
        }
    }
}
