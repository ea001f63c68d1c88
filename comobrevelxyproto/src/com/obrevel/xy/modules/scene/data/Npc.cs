/*
 * Static NPC row: scene position as x, y and z, with radius, rotateY and display flags.
 * NpcCycleMission and NpcDoubleTeleport extend it with their own fields.
 */
namespace com.obrevel.xy.modules.scene.data
{
    public class Npc
    {
        public int id;
        public string name;
        public string description;
        public int sceneId;
        public float x;
        public float y;
        public float z;
        public float radius;
        public int type;
        public string style;
        public bool miniable;
        public string icon;
        public float rotateY;
        public bool hideable;
    }
}
