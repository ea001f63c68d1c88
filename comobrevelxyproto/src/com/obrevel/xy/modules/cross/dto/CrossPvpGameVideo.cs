using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// Replay of a cross-server match.
    /// </summary>
    public class CrossPvpGameVideo : PvpGameVideo
    {
    }
}
