/// <summary>
/// A particle effect (ArtResources/Prefabs/Effect/Skill/name): target 0 on a monster at its
/// mount point, 1 the selected area, 2 the own side's zone, 3 the other side's zone; offsets,
/// rotation and scale (in percent) place it; follow keeps it on the monster; fly sends it from
/// the flyTarget (same codes) to where it was placed in flyTime seconds; delayTime is its
/// lifetime and loopCount its loops when loop is set.
/// </summary>
public class NormalEffectNode : BaseEffectNode
{
    public string name;
    public int target;
    public string mount;
    public float offX;
    public float offY;
    public float offZ;
    public float rotX;
    public float rotY;
    public float rotZ;
    public float scale = 100;
    public float delayTime;
    public bool loop;
    public int loopCount;
    public bool follow;
    public bool fly;
    public int flyTarget;
    public string flyMount;
    public float flyOffX;
    public float flyOffY;
    public float flyOffZ;
    public float flyTime;

    public NormalEffectNode() : base("normal")
    {
    }
}
