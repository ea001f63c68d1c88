using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// One page of the guild list.
    /// </summary>
    public class GuildListDto : GeneralResponse
    {
        public List<GuildDto> list;
        public int pageCount;
        public int total;
        public int pageSize;
        public int pageIndex;
        public int offset;
    }
}
