namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The player's arena win streak has changed.
    /// </summary>
    public class ChallengeWinStreakNotify
    {
        public int winStreak;
    }
}
