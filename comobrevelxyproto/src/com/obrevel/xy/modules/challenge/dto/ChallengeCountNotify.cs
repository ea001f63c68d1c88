namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The player's arena challenge counts have changed; also the reply to a bought count.
    /// </summary>
    public class ChallengeCountNotify : cn.gecko.broadcast.GeneralResponse
    {
        public int buyCount;
        public int maxCount;
        public int remainCount;
    }
}
