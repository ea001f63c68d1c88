/*
 * Fetches the text at CHANNEL_ROOT + "/promotion" and parses it as JSON. Each object under "list"
 * becomes an ActivityTipsVO that holds only servers. The new list replaces the stored one, and
 * then OnUpdateActivityTipsItemCallBack runs. GetActivityTipsList gives null until the first reply
 * has been parsed.
 */
using System.Collections.Generic;
using MiniJSON;

/// <summary>
/// 活动提示：进入世界时从渠道服务器取提示列表，取到后通知主界面重建活动提示按钮。
/// </summary>
public class ActivityTipsModel
{
    private static readonly ActivityTipsModel instance = new ActivityTipsModel();

    public static ActivityTipsModel Instance
    {
        get { return instance; }
    }

    public delegate void UpdateActivityTipsItemCallBack();
    public UpdateActivityTipsItemCallBack OnUpdateActivityTipsItemCallBack;

    private ActivityTipsMessageList _activityTipsList;

    public ActivityTipsMessageList GetActivityTipsList()
    {
        return _activityTipsList;
    }

    public void UpdateActivityTipsItemView()
    {
        HttpController.Instance.GetText(GameInfo.CHANNEL_ROOT + "/promotion", (text) =>
        {
            SetActivityTips(Json.Deserialize(text) as Dictionary<string, object>);
        });
    }

    private void SetActivityTips(Dictionary<string, object> json)
    {
        ActivityTipsMessageList tips = new ActivityTipsMessageList();
        tips.list = new List<ActivityTipsVO>();
        // A null parse result, or a "list" that is missing or not an array, gives an empty list
        // rather than null, and the callback still runs.
        List<object> items = json != null && json.ContainsKey("list") ? json["list"] as List<object> : null;
        if (items != null)
        {
            foreach (object item in items)
            {
                // Entries that are not JSON objects are skipped.
                Dictionary<string, object> data = item as Dictionary<string, object>;
                if (data == null)
                {
                    continue;
                }
                ActivityTipsVO vo = new ActivityTipsVO();
                // A servers value that is missing or not a string is stored as null.
                vo.servers = data.ContainsKey("servers") ? data["servers"] as string : null;
                tips.list.Add(vo);
            }
        }
        _activityTipsList = tips;
        if (OnUpdateActivityTipsItemCallBack != null)
        {
            OnUpdateActivityTipsItemCallBack();
        }
    }
}
