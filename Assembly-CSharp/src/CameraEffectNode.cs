/// <summary>
/// Switches the battle camera to the camera animation name, following the acting monster when
/// follow is set.
/// </summary>
public class CameraEffectNode : BaseEffectNode
{
    public string name;
    public bool follow;

    public CameraEffectNode() : base("camera")
    {
    }
}
