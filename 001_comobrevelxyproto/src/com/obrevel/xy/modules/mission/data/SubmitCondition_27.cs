using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_27 : SubmitCondition
    {
        public string description;
        public int npcCollectionId;
        public int itemCount;

        private NpcCollection _npcCollection;
        // Set by the caller, or else looked up by npcCollectionId on each read.
        public NpcCollection npcCollection
        {
            get { return _npcCollection ?? DataCache.getDtoByCls<NpcCollection>(npcCollectionId); }
            set { _npcCollection = value; }
        }
    }
}
