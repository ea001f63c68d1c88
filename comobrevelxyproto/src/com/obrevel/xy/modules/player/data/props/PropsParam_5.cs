namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 5; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_5 : PropsParam
    {
        public int buffId;
        public int rate;
        public int round;
    }
}
