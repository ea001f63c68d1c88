/*
 * Subclasses call SetupIReferencesCtl to store their controller in _referencesCtl, which stays
 * null until then.
 */
using UnityEngine;

/// <summary>
/// 挂在使用共享资源的对象上的组件基类，记住管理这些资源的控制器
/// </summary>
public class ReferencesComponent : MonoBehaviour
{
    protected object _referencesCtl;

    protected void SetupIReferencesCtl(object referencesCtl)
    {
        _referencesCtl = referencesCtl;
    }
}
