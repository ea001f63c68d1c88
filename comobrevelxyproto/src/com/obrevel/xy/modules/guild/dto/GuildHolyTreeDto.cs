using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.data;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild's holy tree as the player sees it; treeId is the static row for treeGrade.
    /// </summary>
    public class GuildHolyTreeDto : GeneralResponse
    {
        public string guildId;
        public string playerId;
        public int treeGrade;
        public int currMaturity;
        public int fruitCount;
        public int waterCount;
        public int playerMaturity;

        private GuildHolyTree _treeId;
        // Set by the caller, or else looked up by treeGrade on each read.
        public GuildHolyTree treeId
        {
            get { return _treeId ?? DataCache.getDtoByCls<GuildHolyTree>(treeGrade); }
            set { _treeId = value; }
        }
    }
}
