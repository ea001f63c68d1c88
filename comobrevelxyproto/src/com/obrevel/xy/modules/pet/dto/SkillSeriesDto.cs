/*
 * A skill series id with its points. skillSeries resolves the id through DataCache each time it is
 * read.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class SkillSeriesDto
    {
        public int skillSeriesId;
        public int skillPoint;

        public SkillSeries skillSeries
        {
            get { return DataCache.getDtoByCls<SkillSeries>(skillSeriesId); }
        }
    }
}
