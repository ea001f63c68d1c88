namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// Scenery only: it gets no unit in the world.
    /// </summary>
    public class NpcOrnament : Npc
    {
    }
}
