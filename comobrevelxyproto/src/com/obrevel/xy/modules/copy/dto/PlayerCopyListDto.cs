/*
 * The player's dungeon states as a list of PlayerCopyDto, plus keepCopyId.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.copy.dto
{
    public class PlayerCopyListDto : GeneralResponse
    {
        public int keepCopyId;
        public List<PlayerCopyDto> copys;
    }
}
