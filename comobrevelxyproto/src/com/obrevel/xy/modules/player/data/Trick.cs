/*
 * Plain static trick data with no logic; the race, pet, carry, skill type and skill id filters are
 * lists, while buff and property settings are single values.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static trick row; trickParam holds the decoded parameter kind that logicId selects.
    /// </summary>
    public class Trick
    {
        public int id;
        public string name;
        public string description;
        public int logicId;
        public TrickParam trickParam;
        public int trickType;
        public int targetSelectType;
        public string icon;
        public List<int> carryId;
        public List<int> skillTypeId;
        public List<int> skillId;
        /// <summary>
        /// A string here, while PropsParam and SkillParam keep probability as an int.
        /// </summary>
        public string probability;
        public string triggerConditionParam;
        public int buffId;
        public int buffRound;
        public string buffEffect;
        public int propertyId;
        public string propertyEffect;
        public int specialEffectType;
        public string specialEffect;
        public List<int> triggerRace;
        public int triggerType;
        public List<int> targetRace;
        /// <summary>
        /// hpEffect and mpEffect are text, like buffEffect and propertyEffect, rather than numbers.
        /// </summary>
        public string hpEffect;
        public string mpEffect;
        public List<int> triggerPetId;
        public List<int> targetPetId;
        public bool triggerTip;
        public int targetExistenceType;
    }
}
