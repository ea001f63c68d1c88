namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 37; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_37 : PropsParam
    {
        public int point;
    }
}
