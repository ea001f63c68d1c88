/*
 * Extends NpcVariable; logicParam is typed only as the LogicParamAdapter base, beside logicId,
 * waitTime and collectContent.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.scene.data
{
    public class NpcCollection : NpcVariable
    {
        public int waitTime;
        public int logicId;
        public LogicParamAdapter logicParam;
        public string collectContent;
        public bool missionLimit;
    }
}
