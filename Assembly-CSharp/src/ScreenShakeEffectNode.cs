/// <summary>
/// Shakes the camera for delayTime seconds with the given power.
/// </summary>
public class ScreenShakeEffectNode : BaseEffectNode
{
    public float delayTime;
    public float power;

    public ScreenShakeEffectNode() : base("screenShake")
    {
    }
}
