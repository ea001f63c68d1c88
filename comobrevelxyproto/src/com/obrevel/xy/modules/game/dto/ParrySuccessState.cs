/*
 * A fighter whose parry succeeded, carrying an hp value.
 */
namespace com.obrevel.xy.modules.game.dto
{
    public class ParrySuccessState : GameVideoTargetState
    {
        public int hp;
    }
}
