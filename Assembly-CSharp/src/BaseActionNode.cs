using System.Collections.Generic;

/// <summary>
/// One step of a skill's attack or injure sequence: the acting monster's move or animation,
/// with the effects that fire during it (each at its playTime after the step starts).
/// </summary>
public class BaseActionNode
{
    public List<BaseEffectNode> effects = new List<BaseEffectNode>();
}
