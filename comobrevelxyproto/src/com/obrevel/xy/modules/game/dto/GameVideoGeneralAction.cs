using System.Collections.Generic;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A skill used in battle: who used it, the skill, and the ids it was aimed at.
    /// </summary>
    public class GameVideoGeneralAction : GameVideoStateAction
    {
        public GameVideoActionTrigger trigger;
        public int skillId;
        public List<string> originalTargetIdSet;
    }
}
