/*
 * Shows the detail tip for one equipped item in an item cell, and routes its take-off, change and
 * intensify buttons to callbacks supplied by the caller. UpdateView stores the item and callbacks,
 * relabels the buttons and shows or hides them, then SetTipContent writes the description and may
 * hide the intensify button. Taking an item off closes the explain panel. After an intensify
 * update, the view rebuilds itself from the new equipment data and reports it through the
 * intensify callback.
 */
using System;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

public class PetEquipmentExplain : MonoBehaviour
{

    private PackItemDto mPackItemDto = null;
    private ItemCell _itemCell;
    private Action<PackItemDto> mTakeOffCallBack = null;
    private Action<PackItemDto> mChangeCallBack = null;
    private Action<PackItemDto> mIntensifyCallBack = null;
    private Action mCloseViewCallBack = null;

    private GameObject _itemcellPrefab;
    private PetDto _petDto;

    public UILabel _explainLbl;
    public UILabel _takeOffLbl;
    public UILabel _changeBtnLbl;
    public UILabel _qianghuaBtnLbl;
    public GameObject _intensifyBtn;
    public GameObject _itemCellPanel;



    //---------------------public method-------start-------------
    private void Awake()
    {
        _itemcellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
    }

    /// <summary>
    /// Button visibility is reset here before SetTipContent runs, so SetTipContent's hiding of the
    /// intensify button takes effect for items that cannot be intensified. Null label strings fall
    /// back to the localized defaults.
    /// </summary>
    public void UpdateView(PackItemDto packItemDto_,
                            Action<PackItemDto> takeoffCallBack_,
                            Action<PackItemDto> changeCallBack_,
                            Action<PackItemDto> intentfiyCallBack_,
                            Action closeViewCallBack_,
                            string takeoffStr_ = null,
                            string changeStr_ = null,
                            PetDto petDto_ = null,
                            bool hideAllBtn_ = false)
    {
        if (takeoffStr_ == null)
            takeoffStr_ = I18nMessagesManager.gettext("脱掉");

        if (changeStr_ == null)
            changeStr_ = I18nMessagesManager.gettext("更换");

        mPackItemDto = packItemDto_;
        mTakeOffCallBack = takeoffCallBack_;
        mChangeCallBack = changeCallBack_;
        mIntensifyCallBack = intentfiyCallBack_;
        mCloseViewCallBack = closeViewCallBack_;
        _takeOffLbl.text = takeoffStr_;
        _changeBtnLbl.text = changeStr_;
        _petDto = petDto_;

        if (hideAllBtn_)
        {
            _takeOffLbl.transform.parent.gameObject.SetActive(false);
            _changeBtnLbl.transform.parent.gameObject.SetActive(false);
            _intensifyBtn.SetActive(false);
        }
        else
        {
            _takeOffLbl.transform.parent.gameObject.SetActive(true);
            _changeBtnLbl.transform.parent.gameObject.SetActive(true);
            _intensifyBtn.SetActive(true);
        }

        // The item cell is created on the first call and reused afterwards, so repeated calls do
        // not stack cells in the panel.
        if (_itemCell == null)
        {
            GameObject itemcell = NGUITools.AddChild(_itemCellPanel, _itemcellPrefab);
            _itemCell = itemcell.GetComponent<ItemCell>();
        }

        _itemCell.setData(mPackItemDto);
        SetTipContent();
    }
    //---------------------public method-------end-------------

    


    //---------------------private method-------start-------------
    void SetTipContent()
    {
        if (mPackItemDto != null)
        {
            if (mPackItemDto.item is Equipment)
            {
                // The bind type is copied from the EquipmentDto in extra onto the pack item before
                // the tip is shown.
                EquipmentDto equipmentDto = mPackItemDto.extra as EquipmentDto;
                mPackItemDto.bindType = equipmentDto.bindType;
                if (!FunctionPermissionConst.intensify())
                {
                    // When intensify is not allowed, the change button moves to the intensify
                    // button's position so no gap is left, and the intensify button is hidden.
                    // Dress props always get this layout.
                    _changeBtnLbl.transform.parent.localPosition = new Vector3(_intensifyBtn.transform.localPosition.x,
                                                                       _intensifyBtn.transform.localPosition.y,
                                                                       _intensifyBtn.transform.localPosition.z);
                    _intensifyBtn.SetActive(false);
                }
                
            }
            else if (mPackItemDto.item is DressProp)
            {
                _changeBtnLbl.transform.parent.localPosition = new Vector3(_intensifyBtn.transform.localPosition.x,
                                                                       _intensifyBtn.transform.localPosition.y,
                                                                       _intensifyBtn.transform.localPosition.z);
                _intensifyBtn.SetActive(false);
            }
            ItemTipManager.Instance.showItem(mPackItemDto, _explainLbl, _petDto);
      }
    }

    void OnClickChange()
    {
        if (mChangeCallBack != null)
            mChangeCallBack(mPackItemDto);
    }


    void OnClikcTakeOff()
    {
        // The panel closes only when a take-off callback was given; otherwise the click does
        // nothing.
        if (mTakeOffCallBack != null)
        {
            mTakeOffCallBack(mPackItemDto);
            OnClickCloseEQ();
        }
    }

    void OnIntensifyButtonClicked()
    {
        if (!FunctionPermissionConst.intensify())
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("等级不够,不能进行强化"));
            return;
        }
        // Intensifying needs the owning pet, so without one the panel stays open. The explain
        // panel closes before the intensify view opens.
        if (_petDto != null)
        {
            ProxyEquipmentExpainPanel.CloseExplainPanel();
            ProxyMainModule.OpenIntensifyEquip(_petDto.id, _petDto, mPackItemDto.extra);
        }
    }

    void OnClickCloseEQ()
    {
        ProxyEquipmentExpainPanel.CloseExplainPanel();
        if (mCloseViewCallBack != null)
            mCloseViewCallBack();
    }

    void OnIntensifyEquipmentUpdate(EquipmentDto curDto_)       //强化成功后会刷新整体界面，此现象仅会出现在宠灵身上
    {
        PackItemDto packItemDto = new PackItemDto();
        packItemDto.extra = curDto_;
        packItemDto.item = curDto_.equipment;

        // The rebuilt item carries only extra and item, and the labels return to their defaults.
        // The close callback is passed as null, so closing afterwards no longer runs the earlier
        // close callback.
        UpdateView(packItemDto,
                  mTakeOffCallBack,
                  mChangeCallBack,
                  mIntensifyCallBack,
                  null,
                  I18nMessagesManager.gettext("脱掉"),
                  I18nMessagesManager.gettext("更换"),
                  _petDto);

        // The caller hears about the new equipment only after this view has been redrawn with it.
        if (mIntensifyCallBack != null)
            mIntensifyCallBack(packItemDto);
    }

    //---------------------private method-------end-------------
}
