/// <summary>
/// Moves the acting monster in front of its target (or to the middle of the field when center
/// is set) in time seconds, playing the animation name; distance is how far in front of the
/// target it stops.
/// </summary>
public class MoveActionNode : BaseActionNode
{
    public bool center;
    public string name = "run";
    public float time = 0.3f;
    public float distance = 2f;
}
