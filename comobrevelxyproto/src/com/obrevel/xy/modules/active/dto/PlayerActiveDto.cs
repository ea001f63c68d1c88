/*
 * Carries the player's active events as a list of ActiveEventNotify.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.active.dto
{
    public class PlayerActiveDto : GeneralResponse
    {
        public List<ActiveEventNotify> activeEvents;
    }
}
