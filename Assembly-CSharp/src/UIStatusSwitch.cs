/*
 * Cycles through a subclass-defined list of integer states on each click. Subclasses register
 * states with AddStatus and react in HandleStatusChanged, which receives the state value rather
 * than its index. The first AddStatus selects index 0 at once, so HandleStatusChanged can already
 * run during the subclass's setup.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 状态切换按钮：每次点击切换到下一个状态（循环），切换后调用 HandleStatusChanged
/// </summary>
public class UIStatusSwitch : MonoBehaviour
{
    protected List<int> StatusList = new List<int>();
    private int _currentIndex = -1;

    /// <summary>
    /// 加一个状态；第一个加入的状态为初始状态
    /// </summary>
    protected void AddStatus(int value_)
    {
        StatusList.Add(value_);
        if (_currentIndex < 0)
        {
            ForceSwitchTo(0, false);
        }
    }

    /// <summary>
    /// 切换到第 index_ 个状态；animated_ 为点击切换
    /// </summary>
    protected void ForceSwitchTo(int index_, bool animated_)
    {
        // Out-of-range indexes leave the current state and do not call HandleStatusChanged.
        if (index_ < 0 || index_ >= StatusList.Count)
        {
            return;
        }
        _currentIndex = index_;
        HandleStatusChanged(StatusList[index_]);
    }

    protected virtual void HandleStatusChanged(int value_)
    {
    }

    void OnClick()
    {
        if (StatusList.Count > 0)
        {
            // Wraps to the first state after the last one: with 3 states, index 2 goes to 0.
            ForceSwitchTo((_currentIndex + 1) % StatusList.Count, true);
        }
    }
}
