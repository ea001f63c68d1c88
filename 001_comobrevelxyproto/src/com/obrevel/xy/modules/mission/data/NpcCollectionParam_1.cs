using cn.gecko.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class NpcCollectionParam_1 : NpcCollectionParam
    {
        public int itemId;
        public int fallItemId;

        private GeneralItem _item;
        // Set by the caller, or else looked up by itemId on each read.
        public GeneralItem item
        {
            get { return _item ?? DataCache.getDtoByCls<GeneralItem>(itemId); }
            set { _item = value; }
        }
    }
}
