/*
 * Lists the mop-up rewards in one label, one line per item, written as name then x and the count.
 */
using UnityEngine;
using System.Text;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.tower.dto;

/// <summary>
/// 扫荡完成界面：列出扫荡得到的物品。
/// </summary>
public class TowerMopUpFinishController : MonoBehaviour
{
    public UILabel rewardLbl;

    public void SetMopUpFinishData(TowerAutoGameDto towerAutoGameDto)
    {
        StringBuilder text = new StringBuilder();
        foreach (ItemDto item in towerAutoGameDto.rewardItems)
        {
            // When an item has no item config, its numeric item id stands in for the name.
            string name = item.item == null ? item.itemId.ToString() : item.item.name;
            text.AppendLine(name + " x" + item.itemCount);
        }
        // TrimEnd removes the newline left by the last AppendLine.
        rewardLbl.text = text.ToString().TrimEnd();
    }

    void OnCloseBtn()
    {
        ProxyTowerModule.CloseMopUpView();
    }
}
