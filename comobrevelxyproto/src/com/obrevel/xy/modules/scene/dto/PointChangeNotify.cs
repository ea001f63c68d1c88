namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// Tells that a player moved to a new point.
    /// </summary>
    public class PointChangeNotify
    {
        public float x;
        public float y;
        public int shotId;
        public string playerId;
    }
}
