/// <summary>
/// 模块所属的层次，作为 ModuleManager.OpenModule 的深度使用
/// </summary>
public class ModuleBelongLayerConst
{
    public const int GUIDE = LayerManager.Layer_GuideAnchor;                // 指引层（剧情提示、电影模式黑屏、卷轴画面）
    public const int BOTH_LOAD_SHOW = LayerManager.Layer_StoryBlackScreen;  // 加载和剧情中都要显示的层（剧情黑屏）
}
