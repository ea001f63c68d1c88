/*
 * One talent entry of the player. Its talent and grade properties look up id and gradeId through
 * DataCache again on each read, and nothing is stored on the object.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerTalentBodyDto : GeneralResponse
    {
        public int id;
        public int gradeId;

        public Talent talent
        {
            get { return DataCache.getDtoByCls<Talent>(id); }
        }

        public TalentGrade grade
        {
            get { return DataCache.getDtoByCls<TalentGrade>(gradeId); }
        }
    }
}
