using com.obrevel.xy.modules.guild.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A guild title given to or taken from a player (otType as in TitleNotify), with the guild and
    /// the position behind it; playerPosition is the static row for position (null when the table
    /// has none).
    /// </summary>
    public class GuildTitleNofity : TitleNotify
    {
        public string guildId;
        public string guildName;
        public int position;

        public GuildPosition playerPosition
        {
            get { return DataCache.getDtoByCls<GuildPosition>(position); }
        }
    }
}
