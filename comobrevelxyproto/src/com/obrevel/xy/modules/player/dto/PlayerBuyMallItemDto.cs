using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// What the player bought of a mall item; mallItem is the static row for mallItemId, or null
    /// when the table has none.
    /// </summary>
    public class PlayerBuyMallItemDto : GeneralResponse
    {
        public int mallItemId;
        public int mallItemCount;
        public int serverResidue;
        public long residueSaleSeconds;

        public MallItem mallItem
        {
            get { return DataCache.getDtoByCls<MallItem>(mallItemId); }
        }
    }
}
