namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// A guild battle gate's state.
    /// </summary>
    public class GateNpcStateDto : NpcStateDto
    {
    }
}
