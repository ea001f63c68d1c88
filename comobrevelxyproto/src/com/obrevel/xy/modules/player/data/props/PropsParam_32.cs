namespace com.obrevel.xy.modules.player.data.props
{
    /// <summary>
    /// Item-use parameters of logic kind 32; the decoded type id of the typed message picks this
    /// kind.
    /// </summary>
    public class PropsParam_32 : PropsParam
    {
        public int petId;
        public int grade;
        public int mix;
        public int positive;
        public int negative;
    }
}
