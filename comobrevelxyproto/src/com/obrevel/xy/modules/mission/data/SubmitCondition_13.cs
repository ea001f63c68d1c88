/*
 * Submit condition with an npcId and a talkCount; kind 26 adds a sceneId.
 */
namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitCondition_13 : SubmitCondition
    {
        public int npcId;
        public int talkCount;
    }
}
