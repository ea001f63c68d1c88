using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// Base of the mission submit conditions; currentCount is the progress so far.
    /// </summary>
    public class SubmitCondition : LogicParamAdapter
    {
        public int id;
        public int currentCount;
    }
}
