/// <summary>
/// Plays the animation name on the acting monster (on each injured monster for an injure
/// sequence); delayTime, when above 0, is how long the step lasts whatever the clip length.
/// batterIndex is the hit of a combo that the step shows.
/// </summary>
public class NormalActionNode : BaseActionNode
{
    public string name;
    public float delayTime;
    public int batterIndex;
}
