namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// Static NPC talk row.
    /// </summary>
    public class NpcTalk
    {
        public int id;
        public string condition;
        public string content;
    }
}
