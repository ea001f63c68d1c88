using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerTalentBodyDto : GeneralResponse
    {
        public int id;
        public int gradeId;

        private Talent _talent;
        // Set by the caller, or else looked up by id on each read.
        public Talent talent
        {
            get { return _talent ?? DataCache.getDtoByCls<Talent>(id); }
            set { _talent = value; }
        }

        private TalentGrade _grade;
        // Set by the caller, or else looked up by gradeId on each read.
        public TalentGrade grade
        {
            get { return _grade ?? DataCache.getDtoByCls<TalentGrade>(gradeId); }
            set { _grade = value; }
        }
    }
}
