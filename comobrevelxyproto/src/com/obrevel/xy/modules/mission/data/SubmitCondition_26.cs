/*
 * Kind 13's fields, npcId and talkCount, with a sceneId added.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_26 : SubmitCondition
    {
        public int npcId;
        public int sceneId;
        public int talkCount;
    }
}
