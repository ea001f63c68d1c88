namespace com.obrevel.xy.modules.config.data
{
    /// <summary>
    /// Static row for a chapter of the journal; type is the journal tab it belongs to.
    /// </summary>
    public class Chapter
    {
        public int id;
        public string name;
        public int type;
    }
}
