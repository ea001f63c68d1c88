/// <summary>
/// A weapon trail between two mount points of the acting monster (empty mounts: its default
/// trail pairs), drawn with the material matName in the colour color ("RRGGBB" or "RRGGBBAA").
/// </summary>
public class TrailEffectNode : BaseEffectNode
{
    public string color;
    public float delayTime;
    public float trailTime;
    public string mountStart = string.Empty;
    public string mountEnd = string.Empty;
    public string matName;

    public TrailEffectNode() : base("trail")
    {
    }
}
