namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A fighter's state after all its buffs were cleared.
    /// </summary>
    public class BufferClearState : GameVideoTargetState
    {
    }
}
