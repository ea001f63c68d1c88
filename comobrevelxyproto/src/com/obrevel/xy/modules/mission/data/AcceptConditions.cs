using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// The accept conditions of a mission.
    /// </summary>
    public class AcceptConditions
    {
        public List<AcceptCondition> acceptConditionArray;
    }
}
