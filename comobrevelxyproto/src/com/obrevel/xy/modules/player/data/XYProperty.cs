namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static property row; percent tells a percentage value from a flat one.
    /// </summary>
    public class XYProperty
    {
        public int id;
        public string name;
        public string description;
        public int type;
        public bool percent;
    }
}
