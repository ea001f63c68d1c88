using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.active.dto
{
    /// <summary>
    /// The player's month cards.
    /// </summary>
    public class PlayerMonthCardDto : GeneralResponse
    {
        public List<MonthCardDto> monthCards;
    }
}
