/*
 * Shows one talent's text in contentLabel and forwards each checkbox change as (talentId,
 * isChecked); talentId is hidden from the Inspector and set from code.
 */
using UnityEngine;

/// <summary>
/// 天赋列表中的一项：显示天赋名和等级，勾选状态改变时回调天赋id
/// </summary>
public class TalentItem : MonoBehaviour
{
    public UILabel contentLabel;

    [HideInInspector]
    public int talentId;
    public System.Action<int, bool> OnTalentItemActive;

    public void setContent(string content)
    {
        contentLabel.text = content;
    }

    // 本项 UICheckbox 的状态改变
    void OnActivate(bool isChecked)
    {
        if (OnTalentItemActive != null)
        {
            OnTalentItemActive(talentId, isChecked);
        }
    }
}
