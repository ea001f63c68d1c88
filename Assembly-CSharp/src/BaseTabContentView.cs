using UnityEngine;

/// <summary>
/// 标签页内容的基类：标签控制器加载内容预设后调用 InitView，切换或关闭时调用 Destroy
/// </summary>
public class BaseTabContentView : MonoBehaviour
{
    public virtual void InitView(string tabType)
    {
    }

    public virtual void UpDateView()
    {
    }

    /// <summary>
    /// 销毁标签页内容
    /// </summary>
    public virtual void Destroy()
    {
        NGUITools.Destroy(gameObject);
    }
}
