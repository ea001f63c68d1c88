/*
 * Wraps the condition list held by Mission.submitConditions and PlayerMissionDto.completions.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitConditions
    {
        public List<SubmitCondition> submitConditionArray;
    }
}
