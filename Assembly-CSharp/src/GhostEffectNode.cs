/// <summary>
/// Afterimages of the acting monster: for time seconds a copy every generateInterval seconds,
/// each fading over lifeTime, in color ("RRGGBB" or "RRGGBBAA") at alpha; blendMode "add" blends
/// additively.
/// </summary>
public class GhostEffectNode : BaseEffectNode
{
    public float time;
    public float scale = 1f;
    public string color;
    public float alpha = 1f;
    public string blendMode;
    public float generateInterval = 0.05f;
    public float lifeTime;

    public GhostEffectNode() : base("ghost")
    {
    }
}
