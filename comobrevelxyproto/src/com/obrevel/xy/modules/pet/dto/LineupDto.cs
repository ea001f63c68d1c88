using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// The player's lineup: the pets that fight first and the pets on the bench.
    /// </summary>
    public class LineupDto : GeneralResponse
    {
        public List<LineupPetDto> first;
        public List<LineupPetDto> bench;
    }
}
