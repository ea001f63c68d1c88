using cn.gecko.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_2 : SubmitCondition
    {
        public int itemId;
        public int itemCount;

        private GeneralItem _item;
        // Set by the caller, or else looked up by itemId on each read.
        public GeneralItem item
        {
            get { return _item ?? DataCache.getDtoByCls<GeneralItem>(itemId); }
            set { _item = value; }
        }
    }
}
