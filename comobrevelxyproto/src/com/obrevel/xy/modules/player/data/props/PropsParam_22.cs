namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 22; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_22 : PropsParam
    {
        public int rate;
        public int buffTime;
        public int buffId;
    }
}
