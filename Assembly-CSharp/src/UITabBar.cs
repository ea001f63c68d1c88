/*
 * Creates tab buttons as children and tracks which one is selected, reporting the choice to the
 * callback given to Init. Each UITabButton keeps a reference back to this bar and calls
 * SetSelectTab when clicked. That call deselects the previous tab, selects the new one and then
 * reports its tabType. Selections made before Init go unreported. AddTab does not lay buttons out,
 * so Reposition has to be called after adding.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 标签栏：AddTab 加标签按钮，选中一个标签时以其类型回调（没有选中的标签时类型为空串）。
/// 按钮由 UIGrid 或 UITable 排列。
/// </summary>
public class UITabBar : MonoBehaviour
{
    public delegate void CallbackDelegate(string tabType);

    private CallbackDelegate _callback;
    private List<UITabButton> _tabs = new List<UITabButton>();
    private UITabButton _selectedTab;

    public void Init(CallbackDelegate callback)
    {
        _callback = callback;
    }

    public UITabButton AddTab(string name, string tabType)
    {
        GameObject go = NGUITools.AddChild(gameObject);
        // 按名字排序时保持添加顺序，如“3TabButton_Tab_Pet_Equipment”
        go.name = (_tabs.Count + 1) + "TabButton_" + tabType;
        UITabButton button = go.AddComponent<UITabButton>();
        button.label = NGUITools.AddWidget<UILabel>(go);
        button.label.text = name;
        button.tabType = tabType;
        button.tabBar = this;
        // Gives the object a collider so NGUI click events reach UITabButton.OnClick.
        NGUITools.AddWidgetCollider(go);
        _tabs.Add(button);
        return button;
    }

    public UITabButton GetDefaultTabButton()
    {
        return _tabs.Count > 0 ? _tabs[0] : null;
    }

    /// <summary>
    /// 选中标签并回调；tab 为 null 时取消选中，回调空串
    /// </summary>
    public void SetSelectTab(UITabButton tab)
    {
        // Deselecting first means that reselecting the same tab still ends selected. The callback
        // also runs even when the selection did not change.
        if (_selectedTab != null)
        {
            _selectedTab.SetSelected(false);
        }
        _selectedTab = tab;
        if (tab != null)
        {
            tab.SetSelected(true);
        }
        if (_callback != null)
        {
            _callback(tab != null ? tab.tabType : string.Empty);
        }
    }

    public void removeAllTab()
    {
        foreach (UITabButton tab in _tabs)
        {
            if (tab != null)
            {
                NGUITools.Destroy(tab.gameObject);
            }
        }
        _tabs.Clear();
        // Clears the selection without calling the callback.
        _selectedTab = null;
    }

    public void Reposition()
    {
        // Repositions both a UIGrid and a UITable if both are present; with neither, nothing
        // moves.
        UIGrid grid = GetComponent<UIGrid>();
        if (grid != null)
        {
            grid.Reposition();
        }
        UITable table = GetComponent<UITable>();
        if (table != null)
        {
            table.Reposition();
        }
    }
}
