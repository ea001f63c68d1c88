/// <summary>
/// The hero portrait of the battle screen: it flinches when a pet of the player's side is hurt
/// and pants while the side is badly hurt.
/// </summary>
public class BattlePortraitManager
{
    public CharacterPortrait heroPortrait;

    public void UpdatePortraitState(MonsterController mc)
    {
        if (heroPortrait == null || mc.side != MonsterController.MonsterSide.Player)
        {
            return;
        }
        BattleController bc = UnityEngine.GameObject.Find("BattleController").GetComponent<BattleController>();
        if (bc != null && bc.IsTeamSeriousDamage(MonsterController.MonsterSide.Player))
        {
            heroPortrait.PlayPantAnimation();
        }
        else if (mc.modifyHP < 0)
        {
            heroPortrait.PlayHitAnimation();
        }
    }
}
