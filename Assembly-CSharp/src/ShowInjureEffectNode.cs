/// <summary>
/// The moment a hit lands: the targets' results of combo hit batterIndex are applied and shown.
/// </summary>
public class ShowInjureEffectNode : BaseEffectNode
{
    public int batterIndex;

    public ShowInjureEffectNode() : base("showInjure")
    {
    }
}
