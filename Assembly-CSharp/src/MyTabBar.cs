/*
 * Tab items are kept in two parallel lists, so _types[i] is the function type of _items[i], and a
 * click is mapped back to its type through that index. Every selection, whether from Start,
 * jumpTab or a click, goes through SelectItem. SelectItem ignores a repeat of the current type,
 * checks only the matching checkbox and reports the change to parent objects. A jump asked for
 * before Start is held in _jumpType until Start applies it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 主界面左侧的功能标签栏：AddItem 按预设加一个功能按钮（实例名为“预设名(Clone)”），
/// 选中一个功能时向上发送 OnTabItemChanged(功能类型)。Start 时选中 jumpTab 指定的功能，否则第一个。
/// </summary>
public class MyTabBar : MonoBehaviour
{
    /// <summary>
    /// AddItem always appends to this list and to _items together, which keeps their indexes in
    /// step.
    /// </summary>
    private List<string> _types = new List<string>();
    private List<GameObject> _items = new List<GameObject>();
    /// <summary>
    /// Null until the first selection, so the first SelectItem with any non-null type always goes
    /// through.
    /// </summary>
    private string _currType;
    private string _jumpType;
    private bool _isStart = false;

    /// <summary>
    /// Start 是否已运行（之后 jumpTab 立即切换）
    /// </summary>
    public bool IsStart
    {
        get { return _isStart; }
    }

    void Start()
    {
        _isStart = true;
        string type = _jumpType;
        _jumpType = null;
        // With no pending jump, this falls back to the first added item; with no items and no
        // jump, nothing is selected.
        if (string.IsNullOrEmpty(type) && _types.Count > 0)
        {
            type = _types[0];
        }
        if (!string.IsNullOrEmpty(type))
        {
            SelectItem(type);
        }
    }

    public void AddItem(string type, string prefabPath)
    {
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(prefabPath);
        if (prefab == null)
        {
            Debug.LogError("MyTabBar can not find item : " + prefabPath);
            return;
        }
        GameObject item = NGUITools.AddChild(gameObject, prefab);
        UIButtonMessage message = item.GetComponent<UIButtonMessage>();
        if (message == null)
        {
            message = item.AddComponent<UIButtonMessage>();
        }
        // Clicks on the item call OnItemClick on this bar with the clicked item, which is then
        // looked up by index.
        message.target = gameObject;
        message.functionName = "OnItemClick";
        UICheckbox checkbox = item.GetComponent<UICheckbox>();
        if (checkbox != null)
        {
            // Rooting every checkbox's radio group on the bar lets checking one uncheck its
            // siblings.
            checkbox.radioButtonRoot = transform;
        }
        _types.Add(type);
        _items.Add(item);
        UIGrid grid = GetComponent<UIGrid>();
        if (grid != null)
        {
            // The grid lays out the new child on its next update.
            grid.repositionNow = true;
        }
    }

    /// <summary>
    /// 切换到指定功能；Start 之前只记下，Start 时切换
    /// </summary>
    public void jumpTab(string type)
    {
        if (!_isStart)
        {
            _jumpType = type;
            return;
        }
        SelectItem(type);
    }

    public void HideAllTabBar()
    {
        foreach (GameObject item in _items)
        {
            if (item != null)
            {
                item.SetActive(false);
            }
        }
    }

    private void OnItemClick(GameObject item)
    {
        // An object that was not added here gives -1 and is ignored.
        int index = _items.IndexOf(item);
        if (index >= 0)
        {
            SelectItem(_types[index]);
        }
    }

    private void SelectItem(string type)
    {
        // Re-selecting the current tab returns here, so OnTabItemChanged is not sent twice for the
        // same type.
        if (type == _currType)
        {
            return;
        }
        _currType = type;
        for (int i = 0; i < _items.Count; i++)
        {
            UICheckbox checkbox = _items[i] != null ? _items[i].GetComponent<UICheckbox>() : null;
            if (checkbox != null)
            {
                checkbox.isChecked = _types[i] == type;
            }
        }
        // DontRequireReceiver means that having no parent handler raises no error.
        SendMessageUpwards("OnTabItemChanged", type, SendMessageOptions.DontRequireReceiver);
    }
}
