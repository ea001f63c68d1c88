/*
 * A fighter's state after a skill fires, carrying an mp value.
 */
namespace com.obrevel.xy.modules.game.dto
{
    public class SkillFireMpState : GameVideoTargetState
    {
        public int mp;
    }
}
