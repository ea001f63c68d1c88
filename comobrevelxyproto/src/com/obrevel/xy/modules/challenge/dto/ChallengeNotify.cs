namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The player's arena rank has changed; amount is the reward that goes with it.
    /// </summary>
    public class ChallengeNotify
    {
        public int rank;
        public int amount;
    }
}
