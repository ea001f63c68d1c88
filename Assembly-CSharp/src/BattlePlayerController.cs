/// <summary>
/// The sides of the battle seen from the player: the player's own monsters stand on the left.
/// </summary>
public class BattlePlayerController
{
    public static class SelfSide
    {
        public const MonsterController.MonsterSide Player = MonsterController.MonsterSide.Player;
        public const MonsterController.MonsterSide Enemy = MonsterController.MonsterSide.Enemy;
    }
}
