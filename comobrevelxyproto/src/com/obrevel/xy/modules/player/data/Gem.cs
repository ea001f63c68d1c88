namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a gem: the property it adds, the gem it combines into (nextId) and what
    /// combining costs.
    /// </summary>
    public class Gem : XYItem
    {
        public int nextId;
        public int mainPropertyId;
        public int mainPropertyEffect;
        public int mixRate;
        public int sliver;
        public int grade;
        public int flag;
    }
}
