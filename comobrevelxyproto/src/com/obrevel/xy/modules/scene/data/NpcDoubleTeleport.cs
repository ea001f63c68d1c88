namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A two-way teleport to one point of another scene, open from the given grade or once missionId is done.
    /// </summary>
    public class NpcDoubleTeleport : Npc
    {
        public int toSceneId;
        public float toX;
        public float toY;
        public float toRadius;
        public int missionId;
        public int grade;
    }
}
