using UnityEngine;

/// <summary>
/// 环形进度条：percent（0 到 1）在 RecalculateMesh 时画到填充精灵上
/// </summary>
public class CircleProgressBar : MonoBehaviour
{
    public UISprite fillSprite;
    [HideInInspector]
    public float percent = 0f;

    public void RecalculateMesh()
    {
        fillSprite.fillAmount = Mathf.Clamp01(percent);
    }
}
