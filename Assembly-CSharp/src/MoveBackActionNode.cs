/// <summary>
/// Brings the acting monster back to its place in time seconds, playing the animation name.
/// </summary>
public class MoveBackActionNode : BaseActionNode
{
    public string name = "run";
    public float time = 0.3f;
}
