namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 26; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_26 : PropsParam
    {
        public int capability;
    }
}
