/*
 * Subclasses override the empty InitView to fill the tab; Destroy removes the whole GameObject
 * through NGUITools, not only this component.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.receive.dto;

/// <summary>
/// 运营活动标签页内容的基类：OperationsController 加载内容预设后调用 InitView，切换标签时调用 Destroy
/// </summary>
public class BaseActivitesTabContentView : MonoBehaviour
{
    /// <summary>
    /// The base does nothing with the activities, so the content stays empty unless a subclass
    /// overrides this.
    /// </summary>
    public virtual void InitView(ActivityLogicTypeVO logicType, List<ActivityDto> activities)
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
