namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 30; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_30 : PropsParam
    {
        public int fashionId;
    }
}
