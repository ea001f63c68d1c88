using cn.gecko.player.data;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// A virtual item such as a currency; it adds nothing to VirtualItem.
    /// </summary>
    public class XYVirtualItem : VirtualItem
    {
    }
}
