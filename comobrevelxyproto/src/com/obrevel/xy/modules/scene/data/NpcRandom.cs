namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// An NPC that starts a random tollgate.
    /// </summary>
    public class NpcRandom : Npc
    {
    }
}
