/// <summary>
/// 界面出现时的过渡：持续 duration 秒，结束后 UIViewController 调用 ViewDidAppear
/// </summary>
public class UIViewTransition
{
    public float duration;
}
