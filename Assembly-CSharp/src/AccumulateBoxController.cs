/*
 * Drives one accumulated check-in reward box. SetData stores the reward entry, the player's
 * check-in record and a click callback, then SetDisplay picks one of three visual states by
 * comparing accumulateCount with the entry id. It then fills the icon, quality frame and amount
 * from the first item of the linked item config. A click hands the box itself to the callback, and
 * the receiver can read _canGetAccumulate, which only SetToCanGet sets to true.
 */
using UnityEngine;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 累积签到盒子
/// </summary>
public class AccumulateBoxController : MonoBehaviour
{
    public delegate void CallBackWhenClick(AccumulateBoxController sign);
    public CallBackWhenClick _callBackWhenClick;

    public GameObject receivedSprite;
    public GameObject coverSprite;
    public GameObject effectObj;

    public UISprite iconSprite;
    public UISprite qualitySprite;
    public UILabel amountLabel;
    public IconAtlasSprite iconAtlasSprite;

    public CheckInAccumulate _accumulate;
    private PlayerCheckInDto _playerCheckInDto;
    public bool _canGetAccumulate;

    public void SetData(CheckInAccumulate accumulate, PlayerCheckInDto playerCheckInDto, CallBackWhenClick callBackWhenClick)
    {
        _accumulate = accumulate;
        _playerCheckInDto = playerCheckInDto;
        _callBackWhenClick = callBackWhenClick;

        SetDisplay();
    }

    /// <summary>
    /// 设置显示
    /// </summary>
    private void SetDisplay()
    {
        // Example: with accumulateCount 3, boxes 1–3 show as received. Box 4 is the next one and
        // is claimable only while receiveDaily is false. Box 5 and above are covered as not yet
        // reachable.
        if (_playerCheckInDto.accumulateCount >= _accumulate.id)//已领取
        {
            SetToReceived();
        }
        else if (_playerCheckInDto.accumulateCount + 1 == _accumulate.id)//可以领取
        {
            if (_playerCheckInDto.receiveDaily == false)
            {
                SetToCanGet();
            }
            else
            {
                SetToReceived();
            }
        }
        else//不能领取
        {
            SetToCannotGet();
        }

        //图标和数量
        SetIconAndAmount();
    }

    /// <summary>
    /// 已领取
    /// </summary>
    public void SetToReceived()
    {
        NGUITools.SetActiveSelf(effectObj, false);
        NGUITools.SetActiveSelf(receivedSprite, true);
        NGUITools.SetActiveSelf(coverSprite, false);
        _canGetAccumulate = false;
    }

    /// <summary>
    /// 不能领
    /// </summary>
    public void SetToCannotGet()
    {
        NGUITools.SetActiveSelf(effectObj, false);
        NGUITools.SetActiveSelf(receivedSprite, false);
        NGUITools.SetActiveSelf(coverSprite, true);
        _canGetAccumulate = false;
    }

    /// <summary>
    /// 改变状态为可领
    /// </summary>
    public void SetToCanGet()
    {
        NGUITools.SetActiveSelf(effectObj, true);
        NGUITools.SetActiveSelf(receivedSprite, false);
        NGUITools.SetActiveSelf(coverSprite, false);
        _canGetAccumulate = true;
    }

    /// <summary>
    /// 设置Icon 数量
    /// </summary>
    private void SetIconAndAmount()
    {
        // Only index 0 of itemId and itemCount is shown, so the config needs at least one entry.
        // Its first id must resolve to an XYItem; otherwise the as-cast yields null and reading
        // icon throws.
        ItemConfig item = DataCache.getDtoByCls<ItemConfig>(_accumulate.itemConfigId);
        iconAtlasSprite.UpdateIcon((DataCache.getDtoByCls<GeneralItem>(item.itemId[0]) as XYItem).icon);
        // The quality sprite name is the prefix plus the quality value, e.g. quality 3 gives
        // "ItemQuality_3".
        qualitySprite.spriteName = "ItemQuality_" + (DataCache.getDtoByCls<GeneralItem>(item.itemId[0]) as XYItem).quality;
        amountLabel.text = item.itemCount[0].ToString();
    }

    /// <summary>
    /// NGUI sends this click message to the object; it does nothing when no callback was supplied.
    /// </summary>
    private void OnClick()
    {
        if (_callBackWhenClick != null)
            _callBackWhenClick(this);
    }
}
