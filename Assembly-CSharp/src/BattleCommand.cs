/// <summary>
/// The outcome of a battle for the player's side, as the battle reports hand it on.
/// </summary>
public class BattleCommand
{
    public enum Command
    {
        BATTLE_WIN,
        BATTLE_LOST,
        BATTLE_DRAW
    }
}
