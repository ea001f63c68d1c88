using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One round of a battle replay: its number, whether the battle ended in it and who won, and
    /// its actions in order.
    /// </summary>
    public class GameVideoRound : GeneralResponse
    {
        public int count;
        public bool over;
        public string winId;
        public List<GameVideoAction> actions;
    }
}
