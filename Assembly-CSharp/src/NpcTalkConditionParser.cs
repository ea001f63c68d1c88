/*
 * Decides whether a talk entry's condition string holds for the current player. Each
 * comma-separated "key:value" item is checked against player level, hero id or mission state, and
 * the whole string passes when it is empty or when at least one item passes.
 */
using com.obrevel.xy.modules.mission.dto;

public class NpcTalkConditionParser
{
    /// <summary>
    /// Any-of logic: "level:10,mission:5" is true when the player is at least level 10 or mission 5
    /// is in progress.
    /// </summary>
    public static bool ParseConditions(string conditions)
    {
        if (string.IsNullOrEmpty(conditions))
        {
            return true;
        }
        else
        {
            string[] conditionArray = conditions.Split(',');
            int rightConditionCount = 0;
            for (int i = 0; i < conditionArray.Length; i++)
            {
                if (CheckCondition(conditionArray[i]))
                {
                    rightConditionCount++;
                }
            }

            return rightConditionCount > 0;
        }
    }

    /// <summary>
    /// An empty item passes. A missing or non-numeric value raises a red tip, but the check still
    /// runs with value 0; an unknown key raises a tip and fails.
    /// </summary>
    public static bool CheckCondition(string condition)
    {
        if (string.IsNullOrEmpty(condition))
        {
            return true;
        }

        string[] param = condition.Split(':');
        int value = 0;
        if (param.Length < 2 || !int.TryParse(param[1], out value))
        {
            TipManager.AddRedTip("@无效的条件参数：" + condition);
        }

        switch (param[0])
        {
            case "level" : return CheckPlayerLevel(value);
            case "sex": return CheckPlayerHero(value);
            case "mission": return CheckMissionAccpet(value);
            default:
                TipManager.AddRedTip("@无效的条件指令：" + condition);
                break;
        }

        return false;
    }

    private static bool CheckPlayerLevel(int level)
    {
        return PlayerModel.Instance.GetPlayer().grade >= level;
    }

    private static bool CheckPlayerHero(int heroId)
    {
        return PlayerModel.Instance.GetPlayer().heroId == heroId;
    }

    /// <summary>
    /// Only the in-progress status counts; a mission with no player record fails.
    /// </summary>
    private static bool CheckMissionAccpet(int missionId)
    {
        PlayerMissionDto mission = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(missionId);
        if (mission == null)
        {
            return false;
        }

        return mission.status == PlayerMissionStatusConst.IN_PROGRESS;
    }
}
