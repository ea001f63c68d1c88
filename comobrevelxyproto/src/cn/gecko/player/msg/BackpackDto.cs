using System.Collections.Generic;
using cn.gecko.broadcast;

namespace cn.gecko.player.msg
{
    /// <summary>
    /// The player's backpack: its capacity, the largest capacity it can be expanded to, and the
    /// occupied slots.
    /// </summary>
    public class BackpackDto : GeneralResponse
    {
        public int capability;
        public int maxCapability;
        public List<PackItemDto> dtos;
    }
}
