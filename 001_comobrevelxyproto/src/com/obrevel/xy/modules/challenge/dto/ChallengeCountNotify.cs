namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The player's arena challenge counts have changed.
    /// </summary>
    public class ChallengeCountNotify
    {
        public int buyCount;
        public int maxCount;
        public int remainCount;
    }
}
