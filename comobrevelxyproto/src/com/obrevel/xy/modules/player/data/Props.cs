/*
 * Extends XYItem with use settings; propsParam is typed as the PropsParam base so any subclass
 * fits.
 */
namespace com.obrevel.xy.modules.player.data
{
    public class Props : XYItem
    {
        public int logicId;
        public int targetType;
        public bool applyNow;
        public PropsParam propsParam;
        public int targetSelectType;
        public int subItemType;
        public string applyTip;
        public bool showable;
    }
}
