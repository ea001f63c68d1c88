using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The variable part of a piece of equipment: extra properties, embedded gems, stars and
    /// refining.
    /// </summary>
    public class EquipmentExtraDto : GeneralResponse
    {
        public List<ExtraPropertyDto> extraPropertyList;
        public List<EmbedGemProertyDto> embedGemList;
        public int starId;
        public int highStar;
        public int lowStar;
        public int holeCount;
        public int refineCount;
        public int nimbus;
    }
}
