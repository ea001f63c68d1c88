/*
 * Lets the player pick how many places to add to the backpack or pet cage, then sends the request.
 * Both entry points fill the window through Show, and the buttons keep the count between 1 and
 * _maxCount. A successful reply updates the matching model, closes the window and runs the
 * pet-cage callback.
 */
using System;
using UnityEngine;
using cn.gecko.broadcast;
using cn.gecko.player.msg;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// Expands the backpack or the pet cage by a chosen number of places (1 up to what is left below
/// the largest capacity); the reply's capacity goes to the model.
/// </summary>
public class ExpandCapabilityController : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel tipsLabel;
    public UILabel countLabel;

    private bool _isPetCage;
    private int _count = 1;
    private int _maxCount = 1;
    private Action _expandCallBack;

    public void expandBackpack()
    {
        _isPetCage = false;
        // Cleared so that a callback left from an earlier pet-cage expand is not run after a
        // backpack expand.
        _expandCallBack = null;
        BackpackDto backpack = PacketModel.Instance.GetBackpackDto();
        Show(I18nMessagesManager.gettext("扩充背包"), string.Empty, 1, backpack.maxCapability - backpack.capability);
    }

    public void expandPetCage(int defaultCount, string tips, Action expandCallBack)
    {
        _isPetCage = true;
        _expandCallBack = expandCallBack;
        PetCageDto cage = PetCageModel.Instance.GetPetCageDto();
        Show(I18nMessagesManager.gettext("扩充妖灵空间"), tips, defaultCount, cage.maxCapability - cage.capability);
    }

    private void Show(string title, string tips, int count, int maxCount)
    {
        titleLabel.text = title;
        tipsLabel.text = tips ?? string.Empty;
        // With nothing left to expand (maxCapability equal to capability gives 0), the range still
        // becomes 1 to 1, so the count shows 1.
        _maxCount = Math.Max(1, maxCount);
        // A default above the room left is cut down: 30 with 20 places left shows 20.
        _count = Mathf.Clamp(count, 1, _maxCount);
        countLabel.text = _count.ToString();
    }

    void OnAddBtn()
    {
        _count = Math.Min(_count + 1, _maxCount);
        countLabel.text = _count.ToString();
    }

    void OnSubBtn()
    {
        _count = Math.Max(_count - 1, 1);
        countLabel.text = _count.ToString();
    }

    void OnOkBtn()
    {
        GeneralRequest request = _isPetCage ? PetService.expandCapability(_count) : BackpackService.expandCapability(_count);
        ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("扩充"), OnExpandSuccess, OnExpandError);
    }

    private void OnExpandSuccess(GeneralResponse e)
    {
        if (e is BackpackDto)
        {
            PacketModel.Instance.SetBackpackDto(e as BackpackDto);
        }
        else if (e is PetCageDto)
        {
            PetCageDto cage = PetCageModel.Instance.GetPetCageDto();
            // Only the two capacities are copied into the model's existing cage, whereas a
            // backpack reply replaces the whole backpack dto.
            cage.capability = (e as PetCageDto).capability;
            cage.maxCapability = (e as PetCageDto).maxCapability;
        }
        TipManager.AddGreenTip(I18nMessagesManager.gettext("扩充成功"), LayerManager.Layer_MissonTips);
        // Read before CloseExpand so that the callback still runs once the window is closed.
        Action callBack = _expandCallBack;
        ProxyShopModule.CloseExpand();
        if (callBack != null)
        {
            callBack();
        }
    }

    private void OnExpandError(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    void OnCloseBtn()
    {
        ProxyShopModule.CloseExpand();
    }
}
