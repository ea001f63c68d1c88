/// <summary>
/// The folder an effect is loaded from: scene, skill or common battle effects.
/// </summary>
public enum EffectType
{
    SCENE_EFFECT,
    BATTLE_EFFECT,
    BATTLE_DUMMY_EFFECT
}
