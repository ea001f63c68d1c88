using UnityEngine;

/// <summary>
/// A gem cell of the embedding screen: which gem it holds, how many, and the quality frame.
/// </summary>
public class BlendItem : MonoBehaviour
{
    public int GemId;
    public int Number;
    public string IconQualitySpriteName;
}
