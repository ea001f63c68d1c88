using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto.question
{
    /// <summary>
    /// Result of one quiz answer.
    /// </summary>
    public class QuestionAnswerResultDto : GeneralResponse
    {
        public bool right;
        public int rightTotal;
        public bool end;
    }
}
