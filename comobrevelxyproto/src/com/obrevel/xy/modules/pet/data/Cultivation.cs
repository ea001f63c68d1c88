namespace com.obrevel.xy.modules.pet.data
{
    /// <summary>
    /// Static row for one pet cultivation level.
    /// </summary>
    public class Cultivation
    {
        public int id;
        public string name;
        public int level;
        public int restoreItemCount;
        public string icon;
    }
}
