/*
 * A response that lists a pet's trick ids and its skill series with their points.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetSkillDto : GeneralResponse
    {
        public List<int> trickId;
        public List<SkillSeriesDto> skillSeriesDtos;
    }
}
