using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// The arena screen: the hero ranking, the player's own arena state, the opponents and the best
    /// win streak.
    /// </summary>
    public class ChallengeLobby : GeneralResponse
    {
        public ChallengeHeroRank heroRank;
        public ChallengeInfo challengeInfo;
        public ChallengeList challengeList;
        public int topWinStreak;
        public string topWinStreakPlayerNickName;
    }
}
