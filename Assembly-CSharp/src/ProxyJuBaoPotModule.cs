/// <summary>
/// 聚宝盆状态，主界面据此显示新手礼包按钮的特效
/// </summary>
public class ProxyJuBaoPotModule
{
    /// <summary>
    /// 有可领取的返利
    /// </summary>
    public static bool hasRebate = false;
    /// <summary>
    /// 购买期已过
    /// </summary>
    public static bool overdue = false;
    /// <summary>
    /// 已购买
    /// </summary>
    public static bool isbuy = false;
}
