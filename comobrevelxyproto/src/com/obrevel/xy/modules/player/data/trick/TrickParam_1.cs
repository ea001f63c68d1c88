namespace com.obrevel.xy.modules.player.data.trick
{
    /// <summary>
    /// Trick parameters of logic kind 1; Trick.trickParam holds one of these kinds.
    /// </summary>
    public class TrickParam_1 : TrickParam
    {
    }
}
