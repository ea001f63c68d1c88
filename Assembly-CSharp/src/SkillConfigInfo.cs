using System.Collections.Generic;

/// <summary>
/// The action nodes a skill plays in battle: those of the attacker and those of each target.
/// id -1 is a skill without its own configuration.
/// </summary>
public class SkillConfigInfo
{
    public int id = -1;
    public List<BaseActionNode> attackNodes = new List<BaseActionNode>();
    public List<BaseActionNode> injureNodes = new List<BaseActionNode>();

    public List<BaseActionNode> getAttackNodes()
    {
        return attackNodes;
    }

    public List<BaseActionNode> getInjureNodes()
    {
        return injureNodes;
    }
}
