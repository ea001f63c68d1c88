using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Static mission row; acceptNpc and nextMission are the static rows for acceptNpcId and
    /// nextMissionId, or null when the table has none.
    /// </summary>
    public class Mission
    {
        public int id;
        public string name;
        public string description;
        public int type;
        public int repeatType;
        public int sceneId;
        public int acceptNpcId;
        public int submitNpcId;
        public int nextMissionId;
        public int autoSubmitGold;
        public AcceptConditions acceptConditions;
        public SubmitConditions submitConditions;
        public SubmitRewards submitRewards;

        public Npc acceptNpc
        {
            get { return DataCache.getDtoByCls<Npc>(acceptNpcId); }
        }
        public Mission nextMission
        {
            get { return DataCache.getDtoByCls<Mission>(nextMissionId); }
        }
    }
}
