namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Sent at logon; challengeRankReward tells a challenge rank reward is waiting.
    /// </summary>
    public class LogonNotify
    {
        public bool challengeRankReward;
    }
}
