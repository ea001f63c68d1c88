/// <summary>
/// 帮助窗口的帮助id（AppUtils.ShowHelpWindow）
/// </summary>
public enum HelpConstIdEnum
{
    HELP_CONST_ID_BOUNTYMISSION = 20,   // 悬赏任务
}
