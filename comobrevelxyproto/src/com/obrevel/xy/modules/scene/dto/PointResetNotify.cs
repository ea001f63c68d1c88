/*
 * Notice that resets one player's position and move speed in a scene.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class PointResetNotify
    {
        public string playerId;
        public int sceneId;
        public float x;
        public float y;
        public int moveSpeed;
    }
}
