using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// An NPC offering services: each id of npcFunctionId names an NpcFunction row.
    /// </summary>
    public class NpcGeneral : Npc
    {
        public List<int> npcFunctionId;
    }
}
