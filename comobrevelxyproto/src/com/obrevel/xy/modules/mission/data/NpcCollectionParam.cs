/*
 * Base type for NPC collection parameters; NpcCollectionParam_1 extends it with fields.
 */
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    public class NpcCollectionParam : LogicParamAdapter
    {
    }
}
