/*
 * Check-in state as a GeneralResponse: a running accumulateCount, the list receiveAccumulateDays,
 * and two booleans for today.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerCheckInDto : GeneralResponse
    {
        public int accumulateCount;
        public List<int> receiveAccumulateDays;
        public bool receiveDaily;
        public bool todayCheckIn;
    }
}
