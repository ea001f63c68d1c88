/*
 * A fighter's state in a replay action, carrying an mp value.
 */
namespace com.obrevel.xy.modules.game.dto
{
    public class MpRevertState : GameVideoTargetState
    {
        public int mp;
    }
}
