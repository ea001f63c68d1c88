/*
 * The tower entry view. SetUp fills the level and remaining-challenge labels and keeps the dto for
 * the buttons, so it must run before any button is pressed.
 */
using UnityEngine;
using com.obrevel.xy.modules.tower.dto;

/// <summary>
/// 延维塔入口界面：当前层数和剩余挑战次数，可进入挑战界面或排行榜。
/// </summary>
public class TowerEntryViewContent : MonoBehaviour
{
    public UILabel towerLevelLbl;
    public UILabel remainCountLbl;

    private TowerDto _towerDto;

    public void SetUp(TowerDto towerDto)
    {
        _towerDto = towerDto;
        towerLevelLbl.text = string.Format(I18nMessagesManager.gettext("第{0}层"), towerDto.towerId);
        remainCountLbl.text = string.Format(I18nMessagesManager.gettext("剩余挑战次数：{0}"), towerDto.remainCount);
    }

    void OnChallengeBtn()
    {
        ProxyTowerModule.CloseEntryView();
        // The entry view closes first, and the challenge view then opens at the dto's current
        // level.
        ProxyTowerModule.OpenChallengeViewName(_towerDto, _towerDto.towerId);
    }

    void OnRankingBtn()
    {
        ProxyTowerModule.OpenRankingView(_towerDto);
    }

    void OnCloseBtn()
    {
        ProxyTowerModule.CloseEntryView();
    }
}
