/// <summary>
/// State of a field boss as the boss list shows it.
/// </summary>
public enum BossKillStateEm
{
    none,
    unKill,
    killed,
    runned
}
