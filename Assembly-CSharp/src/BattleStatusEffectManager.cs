using UnityEngine;

/// <summary>
/// The texts over the fighters during a battle: floating hp/mp numbers (PlayFloatText) and the
/// status words of a blow (critical, block, parry, dodge, squelch), shown on the battle screen's
/// centre anchor.
/// </summary>
public class BattleStatusEffectManager
{
    public const string FLOAT_TEXT_PATH = "Prefabs/Effect/FloatingText";
    public const string STATUS_EFFECT_PATH = "Prefabs/Effect/BattleStatusEffect";
    private const string ANCHOR_PATH = "BattleSceneUIPrefab(Clone)/Anchor-Center";

    private static BattleStatusEffectManager _instance;
    public static BattleStatusEffectManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new BattleStatusEffectManager();
            }
            return _instance;
        }
    }

    private GameObject GetAnchor()
    {
        GameObject anchor = GameObject.Find(ANCHOR_PATH);
        return anchor != null ? anchor : LayerManager.Instance.getUILayer();
    }

    /// <summary>
    /// A number rising over target for duration seconds; fontIndex picks the style (0 heal, 1 mp
    /// gain, 2 damage, 3 mp loss, 4 critical), scaleRate above 1 makes it pop in.
    /// </summary>
    public void PlayFloatText(string text, Color color, GameObject target, float duration, int fontIndex, float scaleRate)
    {
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(FLOAT_TEXT_PATH);
        GameObject anchor = GetAnchor();
        if (prefab == null || anchor == null || target == null)
        {
            return;
        }
        GameObject holder = NGUITools.AddChild(anchor, prefab);
        FloatingText floatingText = holder.GetComponentInChildren<FloatingText>();
        if (floatingText == null)
        {
            return;
        }
        floatingText.SetFontType(fontIndex);
        floatingText.Init(text, color, target, duration, scaleRate);
    }

    /// <summary>
    /// Shows the fighter's status words and clears them.
    /// </summary>
    public void AddEffect(MonsterController mc)
    {
        if (mc.GetMessageEffects().Count == 0)
        {
            return;
        }
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(STATUS_EFFECT_PATH);
        GameObject anchor = GetAnchor();
        GameObject go = GameObject.Find("BattleController");
        BattleController bc = go != null ? go.GetComponent<BattleController>() : null;
        if (prefab != null && anchor != null && bc != null)
        {
            foreach (MonsterController.ShowMessageEffect message in mc.GetMessageEffects())
            {
                GameObject effect = NGUITools.AddChild(anchor, prefab);
                UISprite sprite = effect.GetComponentInChildren<UISprite>();
                if (sprite != null)
                {
                    sprite.spriteName = "battle_" + message.ToString().ToLower();
                }
                UIBattleStatusEffect statusEffect = effect.GetComponent<UIBattleStatusEffect>();
                if (statusEffect != null)
                {
                    statusEffect.ShowStatusEffect(bc.GetCurrentCamera(), anchor, mc.GetMountBattleEffect().gameObject);
                }
            }
        }
        mc.ClearMessageEffect();
    }
}
