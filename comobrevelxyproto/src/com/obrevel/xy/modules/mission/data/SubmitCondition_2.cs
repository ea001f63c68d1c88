/*
 * Submit condition with an item and itemCount; item fetches the GeneralItem row by itemId on each
 * read.
 */
using cn.gecko.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_2 : SubmitCondition
    {
        public int itemId;
        public int itemCount;

        public GeneralItem item
        {
            get { return DataCache.getDtoByCls<GeneralItem>(itemId); }
        }
    }
}
