/*
 * Lists a set of pack items as selectable cells in a left grid, shows the selected item's
 * description on the right, and hands the chosen item back to the caller. Show copies the items,
 * rebuilds the grid cells, picks a default selection, and enables the change button only when a
 * cell is selected. Cell clicks move the selection through OnItemClick. The apply button passes
 * the selected item to the delegate given to Show, then closes the module and runs the close
 * callback.
 */
using System;
using cn.gecko.player.msg;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;
using com.obrevel.xy.modules.player.data;
public class ChangeEquipController : MonoBehaviour
{
    public UILabel _tipLabel;
    public UILabel _changeButtonLabel;
    public GameObject _leftGridObj;
    public UIScrollBar _rightScrollbar;
    public UILabel _rightEquipDescLabel;
    public GameObject _changeButtonObject;


    private GameObject mEquipmentItemPrefab;
    private List<PackItemDto> mPackItemList;
    private Action<PackItemDto> mSelectDelegate;
    private Action mCloseViewCallBack;
    private string mDefaultUniqueId;
    private ItemCell mCurrentItemCell;

    private void Awake()
    {
        mEquipmentItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
    }

    void OnDestroy()
    {
        mEquipmentItemPrefab = null;
        mCurrentItemCell = null;
        mSelectDelegate = null;
        if (mPackItemList != null)
            mPackItemList.Clear();
    }

    /// <summary>
    /// Each call replaces all earlier state. defaultUniqueId affects only this call, because it is
    /// reset to null once the grid is built. When no cell ends up selected, the change button is
    /// disabled, and a null or empty list puts tipOnEmpty into the description label.
    /// </summary>
    public void Show(List<PackItemDto> dtos, Action<PackItemDto> selectDelegate, string defaultUniqueId = null, string tips = "",
                        string buttonText = "", string tipOnEmpty = "", Action closeViewCallBack=null)
    {
        _tipLabel.text = tips;
        _changeButtonLabel.text = buttonText;

        if (mPackItemList != null && mPackItemList != dtos)
            mPackItemList.Clear();

        // Copying the list means later changes to the caller's list do not alter the cells shown
        // here.
        mPackItemList = dtos != null ? new List<PackItemDto>(dtos) : null;
        mSelectDelegate = selectDelegate;
        mCloseViewCallBack = closeViewCallBack;
        mDefaultUniqueId = defaultUniqueId;
        _InitLeftItems();
        _InitCurrentItem();
        mDefaultUniqueId = null;

        if (mCurrentItemCell != null)
        {
            SetButtonObject(true);
            _ShowEquipmentDetail(mCurrentItemCell.dto);
        }
        else
            SetButtonObject(false);

        if (mPackItemList == null || mPackItemList.Count == 0)
            _rightEquipDescLabel.text = tipOnEmpty;
    }

    #region Right
    private void _InitCurrentItem()
    {
        if (mCurrentItemCell != null)
            mCurrentItemCell.SetSelect(true);
    }

    #endregion

    #region Left
    private void _InitLeftItems()
    {
        // Children are walked from the last index down, so removing one does not shift the ones
        // still to visit. Detaching them first keeps the old cells out of the grid layout, because
        // Destroy only takes effect later in the frame.
        for (int i = _leftGridObj.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = _leftGridObj.transform.GetChild(i);
            child.parent = null;
            Destroy(child.gameObject);
        }
        mCurrentItemCell = null;

        if (mPackItemList == null)
            return;

        int index = 0;
        bool isChosen = !string.IsNullOrEmpty(mDefaultUniqueId);

        for (int i = 0, max = mPackItemList.Count; i < max; i++)
        {
            PackItemDto dto = mPackItemList[i];
            if (dto == null)
                continue;

            index++;

            // The zero-padded index becomes the cell name, so the sorted grid keeps list order:
            // item 2 is named 0000000002 and sorts before 0000000010, whereas unpadded names would
            // put 10 before 2. Null entries are skipped without using up an index.
            ItemCell cell = __AddItem(dto, index.ToString().PadLeft(10, '0') );

            if (cell != null)
            {
                // A matching uniqueId overwrites the fallback chosen earlier, so with duplicate
                // ids the last match wins. Without a match, the first non-null item stays
                // selected.
                if ( isChosen && dto.uniqueId==mDefaultUniqueId)
                {
                    mCurrentItemCell = cell;
                }

                //如果没有设置默认ID  或  ID 未找到符合的
                if (mCurrentItemCell == null)
                {
                    mCurrentItemCell = cell;
                }
            }
        }

        UIGrid grid = _leftGridObj.GetComponent<UIGrid>();
        grid.sorted = true;
        grid.repositionNow = true;
    }

    #region Equipment

    private ItemCell __AddItem(PackItemDto dto, string name)
    {
        GameObject go = Utility.AddChild(_leftGridObj, mEquipmentItemPrefab);

        NGUITools.AddWidgetCollider(go);

         ItemCell cell = go.GetComponent<ItemCell>();
         cell.setData(dto, OnItemClick);
        go.name = name;
        return cell;
    }

    private void OnItemClick(PackItemDto dto)
    {
        // The clicked cell is read from the static ItemCell.currentItemCell rather than from dto.
        // If it is already the selected cell nothing changes; otherwise the highlight moves and
        // the description scrolls back to the top.
        if (mCurrentItemCell != ItemCell.currentItemCell)
        {
            mCurrentItemCell.SetSelect(false);
            ItemCell.currentItemCell.SetSelect(true);

            _ShowEquipmentDetail(dto);
            _rightScrollbar.scrollValue = 0;
            mCurrentItemCell = ItemCell.currentItemCell;
        }
    }

    private void _ShowEquipmentDetail(PackItemDto dto)
    {
        ItemTipManager.Instance.showItem(dto, _rightEquipDescLabel);
    }


    #endregion

    #endregion

    #region Common
    void SetButtonObject(bool isEnabled)
    {
        UIButton[] buttonArray = _changeButtonObject.GetComponentsInChildren<UIButton>();
        for (int i = 0, max = buttonArray.Length; i < max; i++)
        {
            // Disabling the collider stops clicks on the button, and UpdateColor makes it look
            // enabled or disabled to match.
            buttonArray[i].collider.enabled = isEnabled;

            buttonArray[i].UpdateColor(isEnabled, true);

        }
    }

    void OnApplyButtonClicked()
    {
        if (mCurrentItemCell != null && mSelectDelegate != null)
            mSelectDelegate(mCurrentItemCell.dto);

        // Closing happens whether or not an item was selected or a delegate was given.
        OnCloseButtonClicked();
    }

    void OnCloseButtonClicked()
    {
        ProxyChangeEquipModule.Close();

        if (mCloseViewCallBack != null)
            mCloseViewCallBack();
    }
    #endregion
}
