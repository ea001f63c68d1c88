namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static point reset row.
    /// </summary>
    public class PointReset
    {
        public int id;
        public int point;
    }
}
