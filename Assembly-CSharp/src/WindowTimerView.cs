/*
 * Once remainTime reaches zero, Update stops changing the label, so the last text shown stays.
 */
using UnityEngine;

/// <summary>
/// 窗口中的倒计时：remainTime 秒大于 0 时每帧减少并以 分:秒 显示，StopTimer 停止
/// </summary>
public class WindowTimerView : MonoBehaviour
{
    public UILabel timeLabel;
    public float remainTime = 0f;

    void Update()
    {
        if (remainTime <= 0f)
        {
            return;
        }
        remainTime = Mathf.Max(0f, remainTime - Time.deltaTime);
        // Rounding up shows 59.2 s as 01:00 and keeps 00:00 for the final frame only.
        int seconds = Mathf.CeilToInt(remainTime);
        timeLabel.text = string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    public void StopTimer()
    {
        remainTime = 0f;
    }
}
