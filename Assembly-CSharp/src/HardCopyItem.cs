/*
 * One hard-copy row. SetData looks up the copy's config by id, shows its name and the remaining
 * count out of the maximum, and marks the row as kept when its copy id equals keepCopyId. It also
 * clears the selection mark. A click passes the row to the owner's callback.
 */
using UnityEngine;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.modules.copy.data;

/// <summary>
/// 副本列表的一行（困难副本）：副本名、剩余次数、未完成进度标记，点击时回调选中
/// </summary>
public class HardCopyItem : MonoBehaviour
{
    public UILabel nameLbl;
    public UILabel timesLbl;
    //选中标记
    public GameObject chosedSprite;
    //有保留进度的副本标记
    public GameObject keepSprite;

    public Copy copy;
    public PlayerCopyDto playerCopyDto;

    private System.Action<HardCopyItem> _selectCallBack;

    public void SetData(PlayerCopyDto dto, System.Action<HardCopyItem> selectCallBack, int keepCopyId)
    {
        playerCopyDto = dto;
        copy = DataCache.getDtoByCls<Copy>(dto.copyId);
        _selectCallBack = selectCallBack;
        // When no config exists for the copy id, the labels keep their former text.
        if (copy != null)
        {
            nameLbl.text = copy.name;
            timesLbl.text = string.Format(I18nMessagesManager.gettext("剩余次数：{0}/{1}"), dto.lastTimes, copy.maxCount);
        }
        keepSprite.SetActive(dto.copyId == keepCopyId);
        SetChosedSpriteActive(false);
    }

    public void SetChosedSpriteActive(bool active)
    {
        chosedSprite.SetActive(active);
    }

    void OnClick()
    {
        if (_selectCallBack != null)
        {
            _selectCallBack(this);
        }
    }
}
