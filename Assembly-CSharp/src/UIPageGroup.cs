/*
 * Builds and updates a row of page-indicator sprites. AddPage creates one sprite child per page,
 * and one of the two RefreshLayout methods positions them. SetCurrentPage swaps sprite names so
 * only the matching index shows the current style. _pages holds the sprites in add order, and
 * _currentPage is -1 when no page is current; ClearPage destroys the sprites and resets both.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 翻页指示点：每页一个点，当前页的点用 currentSpriteName，其余用 normalSpriteName
/// </summary>
public class UIPageGroup : MonoBehaviour
{
    public string normalSpriteName = "page_normal";
    public string currentSpriteName = "page_current";
    //点之间的距离
    public float spacing = 20f;

    private List<UISprite> _pages = new List<UISprite>();
    private int _currentPage = -1;

    public void AddPage()
    {
        UISprite page = NGUITools.AddWidget<UISprite>(gameObject);
        // Names follow the index the sprite receives: Page0, Page1 and so on.
        page.name = "Page" + _pages.Count;
        page.spriteName = normalSpriteName;
        // A page added after SetCurrentPage stays normal, even if its index is the current one,
        // until SetCurrentPage runs again.
        _pages.Add(page);
    }

    public void ClearPage()
    {
        foreach (UISprite page in _pages)
        {
            if (page != null)
            {
                NGUITools.Destroy(page.gameObject);
            }
        }
        _pages.Clear();
        _currentPage = -1;
    }

    public int GetPageCount()
    {
        return _pages.Count;
    }

    /// <summary>
    /// 点以本对象为中心横向排列
    /// </summary>
    public void RefreshLayout()
    {
        // Centres the row on this object. For example, 3 pages with spacing 20 give start -20 and
        // positions -20, 0, 20, while a single page sits at 0.
        float start = -(_pages.Count - 1) * spacing / 2f;
        for (int i = 0; i < _pages.Count; i++)
        {
            _pages[i].transform.localPosition = new Vector3(start + i * spacing, 0f, 0f);
        }
    }

    /// <summary>
    /// 点从本对象开始向右排列
    /// </summary>
    public void RefreshLayoutEx()
    {
        for (int i = 0; i < _pages.Count; i++)
        {
            _pages[i].transform.localPosition = new Vector3(i * spacing, 0f, 0f);
        }
    }

    /// <summary>
    /// 当前页，从 0 开始；超出范围时没有当前页
    /// </summary>
    public void SetCurrentPage(int page)
    {
        _currentPage = page;
        for (int i = 0; i < _pages.Count; i++)
        {
            _pages[i].spriteName = i == _currentPage ? currentSpriteName : normalSpriteName;
        }
    }
}
