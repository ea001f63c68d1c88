using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// A condition a player must meet before a mission can be accepted; the subclasses carry each
    /// kind's parameters.
    /// </summary>
    public class AcceptCondition : LogicParamAdapter
    {
        public int id;
    }
}
