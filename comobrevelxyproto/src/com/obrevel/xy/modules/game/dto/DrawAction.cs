using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// The prize draw offered after a battle: the items on offer, and whether and at what fee they
    /// may be drawn again.
    /// </summary>
    public class DrawAction : GameVideoAction
    {
        public int type;
        public List<ItemDto> items;
        public bool refreshable;
        public int refreshFee;
        public int fallGroupId;
    }
}
