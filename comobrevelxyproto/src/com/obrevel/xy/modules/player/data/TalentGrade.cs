/*
 * Plain static data with no logic: trigger and target settings each split into hp, mp and buff
 * fields, the same layout Skill uses.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static talent grade row; talentParam holds the decoded parameter kind that logicId selects.
    /// </summary>
    public class TalentGrade
    {
        public int id;
        public int nextId;
        public int needPoint;
        public int logicId;
        public int talentId;
        public int grade;
        public int talentGradeType;
        public int targetCount;
        public int targetSelectType;
        public int targetType;
        public TalentGradeParam talentParam;
        /// <summary>
        /// An int here, where Skill keeps triggerHpRate as a string, so values cannot be copied
        /// between the two types unchanged.
        /// </summary>
        public int triggerHpRate;
        public string triggerHp;
        public int triggerMpRate;
        public string triggerMp;
        public string triggerBuffRate;
        public List<int> triggerBuffId;
        public List<string> triggerBuffEffect;
        public List<int> triggerBuffRound;
        /// <summary>
        /// Also an int, unlike Skill.targetHpRate; triggerMpRate and targetMpRate differ from Skill
        /// the same way.
        /// </summary>
        public int targetHpRate;
        public string targetHp;
        public int targetMpRate;
        public string targetMp;
        public string targetBuffRate;
        public List<int> targetBuffId;
        public List<string> targetBuffEffect;
        public List<int> targetBuffRound;
        public int targetSelectId;
        public string description;
        public int selfType;
    }
}
