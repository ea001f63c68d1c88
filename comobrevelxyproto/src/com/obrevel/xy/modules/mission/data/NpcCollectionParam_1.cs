/*
 * Collection parameter with an item id and a fallItemId; item fetches the GeneralItem row by
 * itemId on each read.
 */
using cn.gecko.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class NpcCollectionParam_1 : NpcCollectionParam
    {
        public int itemId;
        public int fallItemId;

        public GeneralItem item
        {
            get { return DataCache.getDtoByCls<GeneralItem>(itemId); }
        }
    }
}
