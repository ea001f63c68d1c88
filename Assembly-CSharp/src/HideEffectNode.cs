/// <summary>
/// Hides the acting monster's body for delayTime seconds.
/// </summary>
public class HideEffectNode : BaseEffectNode
{
    public float delayTime;

    public HideEffectNode() : base("hide")
    {
    }
}
