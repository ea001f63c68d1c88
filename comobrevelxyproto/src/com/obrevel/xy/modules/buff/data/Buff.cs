namespace com.obrevel.xy.modules.buff.data
{
    /// <summary>
    /// Static buff definition: its name, the icon shown for it, and whether it can be cleared.
    /// </summary>
    public class Buff
    {
        public int id;
        public string name;
        public string icon;
        public bool clear;
    }
}
