using cn.gecko.broadcast;
using com.obrevel.xy.modules.cross.data;

namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// The cross-server screen: the player's stair, local rank, matches played this week, score and
    /// whether a match is being sought; stair is the static row for stairId (null when the table
    /// has none).
    /// </summary>
    public class CrossLobby : GeneralResponse
    {
        public int stairId;
        public int localRank;
        public int joinCount;
        public int score;
        public bool crossStatus;

        public Stair stair
        {
            get { return DataCache.getDtoByCls<Stair>(stairId); }
        }
    }
}
