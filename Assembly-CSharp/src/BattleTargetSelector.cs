/// <summary>
/// Which side a skill is aimed at, by the skill's targetType (0 none, 1 the enemies, 2 the own
/// side).
/// </summary>
public class BattleTargetSelector
{
    public enum TargetType
    {
        NONE = 0,
        ENEMY = 1,
        PLAYER = 2
    }

    public static TargetType GetTargetType(com.obrevel.xy.modules.player.data.Skill skill)
    {
        if (skill == null)
        {
            return TargetType.NONE;
        }
        return (TargetType)skill.targetType;
    }
}
