using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class SkillSeriesDto
    {
        public int skillSeriesId;
        public int skillPoint;

        private SkillSeries _skillSeries;
        // Set by the caller, or else looked up by skillSeriesId on each read.
        public SkillSeries skillSeries
        {
            get { return _skillSeries ?? DataCache.getDtoByCls<SkillSeries>(skillSeriesId); }
            set { _skillSeries = value; }
        }
    }
}
