/// <summary>
/// Where an effect is placed: at a given world position, or on a bone of a model.
/// </summary>
public enum EffectTarget
{
    SPECIFIC_POSITION,
    SKELETON
}
