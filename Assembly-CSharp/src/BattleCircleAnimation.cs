using UnityEngine;

/// <summary>
/// The circle under a fighter that can be chosen as a target; Circle2 marks the player's side,
/// Circle1 the enemy's (textures in that order).
/// </summary>
public class BattleCircleAnimation : MonoBehaviour
{
    public enum TextureType
    {
        Circle1,
        Circle2
    }

    public Texture2D[] textures;
    public TextureType textureType;

    public void SetTexture(TextureType type)
    {
        textureType = type;
        Renderer circleRenderer = GetComponent<Renderer>();
        if (circleRenderer != null && textures != null && (int)type < textures.Length)
        {
            circleRenderer.material.mainTexture = textures[(int)type];
        }
    }
}
