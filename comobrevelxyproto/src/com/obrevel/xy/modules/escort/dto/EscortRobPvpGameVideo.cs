using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.escort.dto
{
    /// <summary>
    /// Replay of a fight over an escort.
    /// </summary>
    public class EscortRobPvpGameVideo : PvpGameVideo
    {
    }
}
