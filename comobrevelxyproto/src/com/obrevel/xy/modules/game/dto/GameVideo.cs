using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A battle replay sent by the server: its rounds (proccess), the two sides A and B, and
    /// createId, the player who started it.
    /// </summary>
    public class GameVideo : GeneralResponse
    {
        public GameVideoProcess proccess;
        public string id;
        public string createId;
        public ContingentDto AContingent;
        public ContingentDto BContingent;
        public int gameMapId;
        public bool auto;
        public int maxRound;
        public int commandTime;
    }
}
