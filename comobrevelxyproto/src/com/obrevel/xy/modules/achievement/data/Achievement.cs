/*
 * Holds two plain data records for achievements, a reward entry and an achievement definition,
 * both with public fields only and no logic.
 */
using System;
using com.obrevel.xy.modules.achievement.dto;

namespace com.obrevel.xy.modules.achievement.data
{
    public class AchievementReward
    {
        public int id;
        public int points;
        public String codeKey;
        public string name;
        public int codeId;
    }

    public class Achievement
    {
        /// <summary>
        /// Type codes run 0 to 6; an int left at its default of 0 matches AchievementType_Unknow.
        /// </summary>
        public const int AchievementType_Unknow = 0; // 未知
        public const int AchievementType_Trunk = 1; // 主干
        public const int AchievementType_Branch = 2; // 分支
        public const int AchievementType_Monster = 3; // 怪物异闻录
        public const int AchievementType_DomeWay = 4; // 五洲游
        public const int AchievementType_SceneExplore = 5; // 场景探索
        public const int AchievementType_GameWin = 6; // 战斗成就
        public int id;
        public string name;
        public string desc;
        public int points;
        public int logicId;
        public int param;
    }
}
