/*
 * Fills one ranking row, activating it and showing rank, processed nickname, attack count and
 * damage share in one rank colour; Hide deactivates it so the panel can reuse it.
 */
using UnityEngine;
using com.obrevel.xy.modules.activitys.boss.dto;

public class PlayerBossRankCell:MonoBehaviour
{
    public UILabel RankLabel;
    /// <summary>
    /// 角色名字
    /// </summary>
    public UILabel NameLabel;
    /// <summary>
    /// 次数
    /// </summary>
    public UILabel CountLabel;
    /// <summary>
    /// 伤害
    /// </summary>
    public UILabel DamageLabel;

    public void SetData(PlayerBossActivityInfoDto dto, BossInfoDto bossDto)
    {
        NGUITools.SetActiveSelf(gameObject, true);
        // Ranks 1 to 3 get their own colours, and every other rank stays white.
        string color = "FFFFFF";
        if (dto.rank == 1)
        {
            color = "FFC939";
        }
        else if (dto.rank == 2)
        {
            color = "B275F1";
        }
        else if (dto.rank == 3)
        {
            color = "4CADFF";
        }
        RankLabel.text = AppUtils.createColorText(dto.rank.ToString(), color);
        string name = AppUtils.PlayerNameProcessor(dto.nickname);
        NameLabel.text = AppUtils.createColorText(name.ToString(), color);
        CountLabel.text = AppUtils.createColorText(dto.attackTimes.ToString(), color);
        // Damage share is shown with two decimals, so 2000 of 100000 gives "2.00%".
        DamageLabel.text = AppUtils.createColorText(string.Format("{0:N2}%", dto.totalDamage * 100 / bossDto.bossMaxHp), color);
    }

    public void Hide()
    {
        NGUITools.SetActiveSelf(gameObject, false);
    }
}
