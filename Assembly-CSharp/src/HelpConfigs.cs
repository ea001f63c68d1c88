/// <summary>
/// 帮助窗口的帮助id（AppUtils.ShowHelpWindow）
/// </summary>
public enum HelpConfigs
{
    EmbedGem = 9,   // 宝石镶嵌
}
