using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.active.dto
{
    /// <summary>
    /// The player's pay and consume gold welfare entries.
    /// </summary>
    public class PlayerGoldWelfareDto : GeneralResponse
    {
        public List<GoldWelfareDto> payWelfares;
        public List<GoldWelfareDto> consumeWelfares;
    }
}
