namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 33; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_33 : PropsParam
    {
        public int buffTime;
        public int buffId;
        public int grade;
    }
}
