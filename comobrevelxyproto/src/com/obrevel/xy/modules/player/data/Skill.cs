/*
 * Static skill row of plain public fields with no logic of its own. Its conditions come in two
 * matching groups, trigger and target, each with hp, mp and buff-rate strings, buff id, effect and
 * round lists, and hp and mp rate strings.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    public class Skill
    {
        public int id;
        public string name;
        public string description;
        public int type;
        public int targetType;
        public int targetCount;
        public int mp;
        public int logicId;
        public int targetSelectType;
        public int coolRound;
        public int mood;
        public int targetSelectId;
        public int flowId;
        /// <summary>
        /// Typed as the SkillParam base so it can hold any SkillParam subclass.
        /// </summary>
        public SkillParam skillParam;
        /// <summary>
        /// Stored as text; turning it into a number is left to whatever code reads this row.
        /// </summary>
        public string triggerHp;
        public string triggerMp;
        public string triggerBuffRate;
        public List<int> triggerBuffId;
        public List<string> triggerBuffEffect;
        public List<int> triggerBuffRound;
        public string targetHp;
        public string targetMp;
        public string targetBuffRate;
        public List<int> targetBuffId;
        public List<string> targetBuffEffect;
        public List<int> targetBuffRound;
        public string triggerHpRate;
        public string triggerMpRate;
        public string targetHpRate;
        public string targetMpRate;
        public int effectType;
        public List<int> skillAiType;
        public string icon;
        public int category;
        public int effectPosition;
        public int hitEffectPosition;
        public int hitEffectScope;
        /// <summary>
        /// Spelled targetExtraHp here, while SkillParam names its field targetExtarHp, so the two
        /// are separate fields.
        /// </summary>
        public string targetExtraHp;
        public int selfType;
        public int clientSelectType;
        public int hitRecoverMp;
        public string clientSelectTip;
        public int vocationType;
        public int triggerTrickType;
        public int elementType;
    }
}
