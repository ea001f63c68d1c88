/*
 * A click opens the activity tips panel, and InitItem only stores the tip it is given.
 */
using UnityEngine;

/// <summary>
/// 活动提示的一项（主界面活动栏和活动提示面板中），点击打开活动提示面板
/// </summary>
public class ActivityTipsItem : MonoBehaviour
{
    private ActivityTipsVO _activityTips;

    public void InitItem(ActivityTipsVO activityTips)
    {
        _activityTips = activityTips;
    }

    void OnClick()
    {
        ProxyOperatingActivitiesModule.OpenActivityTips();
    }
}
