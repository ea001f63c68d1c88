/// <summary>
/// An effect of an action step: type names the kind ("normal", "screenShake", "takeDamage",
/// "hide", "ghost", "showInjure", "trail", "camera"), playTime the seconds after the step
/// starts at which it fires.
/// </summary>
public class BaseEffectNode
{
    public string type;
    public float playTime;

    public BaseEffectNode(string type)
    {
        this.type = type;
    }
}
