using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.cross.dto
{
    /// <summary>
    /// One player's report from a cross-server match.
    /// </summary>
    public class CrossPlayerGameReport : PlayerGameReport
    {
    }
}
