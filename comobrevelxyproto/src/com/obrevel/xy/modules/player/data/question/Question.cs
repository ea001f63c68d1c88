namespace com.obrevel.xy.modules.player.data.question
{
    /// <summary>
    /// Static quiz question with its four answers; key names the right one.
    /// </summary>
    public class Question
    {
        public int id;
        public int typeId;
        public string answerOfA;
        public string answerOfB;
        public string answerOfC;
        public string answerOfD;
        public int key;
        public string questionDesc;
    }
}
