using System.Collections.Generic;

/// <summary>
/// 活动提示列表（渠道服务器上的 JSON："list" 下每项一条提示）
/// </summary>
public class ActivityTipsMessageList
{
    public List<ActivityTipsVO> list;
}
