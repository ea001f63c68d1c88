/*
 * Fills the seven-day newcomer achievement panel from one PlayerNewGuyAchievementDto: one text
 * line per achievement with its state word, and a count of days left until expireAt.
 */
using UnityEngine;
using System.Text;
using com.obrevel.xy.modules.activitys.data;
using com.obrevel.xy.modules.activitys.dto;

/// <summary>
/// 七日新手成就界面：每项成就的名称和状态（未达成、可领取、已领取）及活动剩余时间。
/// </summary>
public class SevenDayActivityController : MonoBehaviour
{
    public UILabel achievementListLbl;
    public UILabel remainTimeLbl;

    public void SetData(PlayerNewGuyAchievementDto dto)
    {
        StringBuilder text = new StringBuilder();
        if (dto.achievements != null)
        {
            foreach (NewGuyAchievementDto achievementDto in dto.achievements)
            {
                NewGuyAchievement achievement = DataCache.getDtoByCls<NewGuyAchievement>(achievementDto.achievementId);
                // An id with no NewGuyAchievement entry is shown as the bare number.
                string name = achievement == null ? achievementDto.achievementId.ToString() : achievement.name;
                text.AppendLine(name + " " + StateText(achievementDto.state));
            }
        }
        // TrimEnd drops the line break that AppendLine leaves after the last entry.
        achievementListLbl.text = text.ToString().TrimEnd();

        long remainSeconds = (dto.expireAt - SystemTimeManager.Instance.GetUTCTimeStamp()) / 1000;
        // Any started day counts as a whole one: 90000 s gives 90000/86400 + 1 = 2 days, and 3600
        // s gives 1; once time is up the label is blank.
        remainTimeLbl.text = remainSeconds > 0 ? string.Format(I18nMessagesManager.gettext("剩余{0}天"), remainSeconds / 86400 + 1) : string.Empty;
    }

    /// <summary>
    /// 0 未达成，1 可领取，2 已领取
    /// </summary>
    private static string StateText(int state)
    {
        switch (state)
        {
            case 1:
                return I18nMessagesManager.gettext("可领取");
            case 2:
                return I18nMessagesManager.gettext("已领取");
            default:
                return I18nMessagesManager.gettext("未达成");
        }
    }

    void OnCloseBtn()
    {
        ProxySevenDayActivityModule.Close();
    }
}
