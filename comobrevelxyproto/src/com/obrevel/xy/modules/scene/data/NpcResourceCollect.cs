namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A guild battle resource point, where players take seats to gather.
    /// </summary>
    public class NpcResourceCollect : Npc
    {
    }
}
