using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.receive.dto
{
    /// <summary>
    /// The activities that are open now.
    /// </summary>
    public class ActivityListDto : GeneralResponse
    {
        public List<ActivityDto> activities;
    }
}
