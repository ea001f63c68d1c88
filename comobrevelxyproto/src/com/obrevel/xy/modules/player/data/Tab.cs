namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static tab row of the backpack and mall screens.
    /// </summary>
    public class Tab
    {
        public int id;
        public int tagId;
        public string name;
        public int type;
        public int order;
        public string key;
    }
}
