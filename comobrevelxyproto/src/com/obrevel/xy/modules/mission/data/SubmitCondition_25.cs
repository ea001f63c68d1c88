/*
 * Submit condition with a scene, an item and its count; item resolves itemId to a GeneralItem on
 * each read.
 */
using cn.gecko.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_25 : SubmitCondition
    {
        public int sceneId;
        public int itemId;
        public int itemCount;

        public GeneralItem item
        {
            get { return DataCache.getDtoByCls<GeneralItem>(itemId); }
        }
    }
}
