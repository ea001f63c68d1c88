/*
 * A single clickable tab that shows its selection through an optional sprite and forwards clicks
 * to its owning UITabBar, which handles selection and reporting.
 */
using UnityEngine;

/// <summary>
/// 标签栏（UITabBar）上的一个标签按钮，点击时选中自己
/// </summary>
public class UITabButton : MonoBehaviour
{
    public UILabel label;
    //选中时显示
    public GameObject selectedSprite;

    /// <summary>
    /// UITabBar.AddTab fills in tabType and tabBar, so a button placed by hand without a bar
    /// ignores clicks.
    /// </summary>
    [HideInInspector]
    public string tabType;
    [HideInInspector]
    public UITabBar tabBar;

    public void SetSelected(bool selected)
    {
        if (selectedSprite != null)
        {
            selectedSprite.SetActive(selected);
        }
    }

    void OnClick()
    {
        if (tabBar != null)
        {
            tabBar.SetSelectTab(this);
        }
    }
}
