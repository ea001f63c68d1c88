/// <summary>
/// 一条活动提示；servers 为空或 "ALL" 时所有服都显示，否则为逗号分隔的服务器Id
/// </summary>
public class ActivityTipsVO
{
    public string servers;
}
