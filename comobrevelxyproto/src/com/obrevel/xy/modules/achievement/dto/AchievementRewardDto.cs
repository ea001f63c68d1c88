/*
 * Defines two response types on GeneralResponse: one with three lists of integers named by reward
 * state, one with a point total and PlayerAchievement records.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.achievement.model;

namespace com.obrevel.xy.modules.achievement.dto
{
    public class AchievementRewardDto : GeneralResponse
    {
        public List<int> rewardeds;
        public List<int> rewardables;
        public List<int> unreward;
    }

    public class PlayerAchievementDto : GeneralResponse
    {
        public int points;
         public List<PlayerAchievement> playerAchievements;
    }

}
