/*
 * Show fills all three labels from one NewGuyBenefitDto. Nothing refreshes them afterwards, so a
 * new dto needs another call to Show.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 新手福利界面：福利剩余时间、体力领取剩余次数与冷却、元宝领取次数与冷却。
/// </summary>
public class NewGuyController : MonoBehaviour
{
    public UILabel remainTimeLbl;
    public UILabel pointLbl;
    public UILabel goldLbl;

    public void Show(NewGuyBenefitDto dto)
    {
        remainTimeLbl.text = string.Format(I18nMessagesManager.gettext("福利剩余时间：{0}"), DateUtil.getVipTime(dto.remainTime));
        pointLbl.text = string.Format(I18nMessagesManager.gettext("体力剩余领取次数：{0}"), dto.remainPointTimes) + CdText(dto.pointCd);
        goldLbl.text = string.Format(I18nMessagesManager.gettext("元宝领取次数：{0}/{1}"), dto.goldTimes, dto.maxGoldTimes) + CdText(dto.goldCd);
    }

    /// <summary>
    /// 冷却中时在后面加上剩余冷却时间
    /// </summary>
    private static string CdText(int cd)
    {
        // For example, cd 0 or below adds nothing, while cd 30 adds a space and getTimeString(30,
        // true) in parentheses.
        return cd > 0 ? " (" + DateUtil.getTimeString(cd, true) + ")" : string.Empty;
    }

    void OnCloseBtn()
    {
        ProxyNewGuyModule.Close();
    }
}
