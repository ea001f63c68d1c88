/*
 * A fighter's protect state; protectId is a string id like the base id.
 */
namespace com.obrevel.xy.modules.game.dto
{
    public class ProtectState : GameVideoTargetState
    {
        public string protectId;
    }
}
