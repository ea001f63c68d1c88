namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 15; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_15 : PropsParam
    {
        public int mp;
    }
}
