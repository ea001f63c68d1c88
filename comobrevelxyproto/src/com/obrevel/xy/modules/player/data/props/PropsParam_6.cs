namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 6; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_6 : PropsParam
    {
        public int rate;
        public int round;
        public int buffId;
    }
}
