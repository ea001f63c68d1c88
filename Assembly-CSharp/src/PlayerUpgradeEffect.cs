using UnityEngine;

/// <summary>
/// Sits on the hero and plays the level-up effect once after each grade rise.
/// </summary>
public class PlayerUpgradeEffect : MonoBehaviour
{
    /// <summary>
    /// Set when the local player's grade rises; cleared when the effect plays.
    /// </summary>
    public static bool NeedEffect = false;

    private const string EFFECT_PATH = "Common/Eff_game/eff_UI_PlayerUpgrade";

    void Update()
    {
        if (!NeedEffect)
        {
            return;
        }
        NeedEffect = false;
        ProxyPlayEffectModule.PlayEff(EFFECT_PATH, null, gameObject, false, 2f, 1f);
    }
}
