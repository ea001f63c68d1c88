/*
 * Shows the challenge view for one tower level and keeps it current. While the view is alive it
 * listens to TowerModel, and each non-null push re-runs the same setup with the pushed dto and its
 * level.
 */
using UnityEngine;
using com.obrevel.xy.modules.tower.dto;

/// <summary>
/// 延维塔挑战界面：所选层、剩余次数和扫荡状态；延维塔推送改变状态时刷新。
/// </summary>
public class TowerChallengeViewContent : MonoBehaviour
{
    public UILabel towerLevelLbl;
    public UILabel remainCountLbl;
    public UILabel autoGameLbl;

    private TowerDto _towerDto;
    private int _towerId;

    void Start()
    {
        // Subscribed in Start and removed in OnDestroy, so a destroyed view gets no more pushes.
        TowerModel.Instance.OnTowerDtoChanged += OnTowerDtoChanged;
    }

    void OnDestroy()
    {
        TowerModel.Instance.OnTowerDtoChanged -= OnTowerDtoChanged;
    }

    /// <summary>
    /// towerId 为要挑战的层；扫荡剩余时间大于 0 时显示扫荡中
    /// </summary>
    public void SetDataAndCheckAutoGameState(TowerDto towerDto, int towerId)
    {
        _towerDto = towerDto;
        _towerId = towerId;
        towerLevelLbl.text = string.Format(I18nMessagesManager.gettext("第{0}层"), _towerId);
        remainCountLbl.text = string.Format(I18nMessagesManager.gettext("剩余挑战次数：{0}"), towerDto.remainCount);
        if (towerDto.autoGameRemainms > 0)
        {
            // Integer division turns milliseconds into whole seconds: 90500 gives 90. The text
            // changes only on setup or a push and does not count down by itself.
            autoGameLbl.text = string.Format(I18nMessagesManager.gettext("扫荡中，剩余{0}秒"), towerDto.autoGameRemainms / 1000);
        }
        else
        {
            autoGameLbl.text = string.Empty;
        }
    }

    private void OnTowerDtoChanged(TowerDto towerDto)
    {
        if (towerDto != null)
        {
            // A push replaces the level chosen at setup with the dto's own towerId.
            SetDataAndCheckAutoGameState(towerDto, towerDto.towerId);
        }
    }

    void OnCloseBtn()
    {
        ProxyTowerModule.CloseChallengeViewName();
    }
}
