namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 18; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_18 : PropsParam
    {
        public int itemConfigId;
    }
}
