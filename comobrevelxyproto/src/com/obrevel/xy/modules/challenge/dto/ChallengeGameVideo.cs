using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    /// <summary>
    /// Replay of an arena challenge.
    /// </summary>
    public class ChallengeGameVideo : PvpGameVideo
    {
    }
}
