 using UnityEngine;
/// <summary>
/// 成就页面具体成就模板
/// </summary>
public class AchievementLabel : MonoBehaviour 
{
    /// <summary>
    /// 成就页面模板名字Label
    /// </summary>
    public UILabel achievementname;

    /// <summary>
    /// 成就页面模板达成条件
    /// </summary>
    public UILabel finishCondition;

    /// <summary>
    /// 成就页面模板成就点
    /// </summary>
    public UILabel rewardcount;

    /// <summary>
    /// 模板的完成状态
    /// </summary>
    public UILabel status;

}
