using cn.gecko.player.data;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// A backpack item with its tab, use scope, quality and grade limits.
    /// </summary>
    public class XYItem : RealItem
    {
        public int tabType;
        public int useScope;
        public bool batchUseable;
        public int quality;
        public int levelLowerLimit;
        public int levelUpperLimit;
    }
}
