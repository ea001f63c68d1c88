/*
 * Static row for a cross-server stair; CrossLobby.stair looks it up by stairId.
 */
namespace com.obrevel.xy.modules.cross.data
{
    public class Stair
    {
        public int id;
        public string name;
        public int minScore;
        public int minJoinCount;
    }
}
