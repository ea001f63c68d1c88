using cn.gecko.broadcast;
using com.obrevel.xy.modules.guild.data;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild's holy tree as the player sees it. treeId is the static row for treeGrade; it is
    /// looked up on first read and kept, and setting it to null makes the next read look it up
    /// again.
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

        public GuildHolyTree treeId
        {
            get
            {
                if (_treeId == null)
                {
                    _treeId = DataCache.getDtoByCls<GuildHolyTree>(treeGrade);
                }
                return _treeId;
            }
            set { _treeId = value; }
        }
    }
}
