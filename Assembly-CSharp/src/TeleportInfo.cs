/// <summary>
/// Teleport target fields, read and written by JsonMapInfoParser under identical key names.
/// </summary>
public class TeleportInfo
{
    public int toSceneId;
    public float toX;
    public float toY;
    public float toRadius;
    public int toSceneCameraID;
}
