using com.obrevel.xy.modules.player.data.question;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Mission submit condition of kind 17: answering quiz questions; questionType is the static
    /// row for questionTypeId.
    /// </summary>
    public class SubmitCondition_17 : SubmitCondition
    {
        public int questionTypeId;

        public QuestionType questionType
        {
            get { return DataCache.getDtoByCls<QuestionType>(questionTypeId); }
        }
    }
}
