namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A guild battle gate; the gates of one groupId share a queue.
    /// </summary>
    public class NpcGate : Npc
    {
        public int groupId;
    }
}
