namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A fighter that dodged the action.
    /// </summary>
    public class DodgeState : GameVideoTargetState
    {
    }
}
