/*
 * Wraps the list of DressDto outfit pieces as one GeneralResponse.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerDressDto : GeneralResponse
    {
        public List<DressDto> dress;
    }
}
