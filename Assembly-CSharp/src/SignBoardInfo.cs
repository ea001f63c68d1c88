/*
 * Keeps the sign-in board's check-in data and one selected day; selecting a day deselects the
 * previous one first, so only one stays highlighted.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 签到面板的数据和选中的签到日：点击某一天时取消上一个选中并选中它。
/// </summary>
public class SignBoardInfo : MonoBehaviour
{
    public PlayerCheckInDto playerCheckInDto;

    private SignDayItem _selectDayItem;

    public void SetSignDayItem(SignDayItem dayItem)
    {
        if (_selectDayItem != null)
        {
            _selectDayItem.SelectItem(false);
        }
        _selectDayItem = dayItem;
        _selectDayItem.SelectItem(true);
    }
}
