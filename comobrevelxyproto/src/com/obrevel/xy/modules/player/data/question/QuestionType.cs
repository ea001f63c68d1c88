namespace com.obrevel.xy.modules.player.data.question
{
    /// <summary>
    /// Static quiz type row; rightNum is the number of right answers needed.
    /// </summary>
    public class QuestionType
    {
        public int id;
        public int rightNum;
        public bool repeat;
        public int type;
        public int answerEvent;
        public int rewardValue;
        public int chooesType;
        public int questionNum;
    }
}
