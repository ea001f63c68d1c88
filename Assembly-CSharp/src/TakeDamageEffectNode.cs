/// <summary>
/// In an attack sequence, starts the targets' injure sequence.
/// </summary>
public class TakeDamageEffectNode : BaseEffectNode
{
    public TakeDamageEffectNode() : base("takeDamage")
    {
    }
}
