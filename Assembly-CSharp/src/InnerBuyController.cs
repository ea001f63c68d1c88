/*
 * Shows a limited purchase window built from InnerBuyModel's current offer list. Awake takes the
 * model's dto. Start wires battle and story mode events to hide and show the window, then InitView
 * reads the first entry for title, description and limits. It adds one cell for each entry that
 * has both a price and a commodity id. A purchase goes through Pay, which asks the server; on
 * success, BuyItemCharge hands the price and commodity id to ServiceProviderManager. Single-item
 * notifies from the model rebuild matching cells and the remaining-count label, and OnDestroy
 * removes every handler added.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using cn.gecko.player.data;

public class InnerBuyController : MonoBehaviour 
{
    public GameObject windowObj;
    public UILabel titleLbl;
    public UILabel describeLbl;
    public UILabel residueLbl;
    public UILabel timeLbl;
    public UIGrid itemGrid;

    private GameObject _itemPrefab;
    private InnerBuyDto _dto;
    private List<InnerBuyNotify> _innerBuyInfos;
    private List<InnerBuyItemCell> _itemcells;
    private int totalBuyCount;
    /// <summary>
    /// 1 shows time and remaining purchases, 2 shows time only; other values leave both labels as
    /// they are.
    /// </summary>
    private int limitType;

    private InnerBuyNotify _currNotify;

    private int m_CellIndex = 0;

    void Awake() 
	{
        _itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/InnerBuyModule/InnerBuyItemCell") as GameObject;
        _dto = InnerBuyModel.Instance._dto;
        _itemcells = new List<InnerBuyItemCell>();
	}

    void Start()
    {
        // JudgeBtnDisplay runs every 0.5 s until CancelInvoke in OnDestroy.
        InvokeRepeating("JudgeBtnDisplay", 0.5f, 0.5f);
        UIManager.Instance.OnEnterBattleMode += new UIManager.OnEnterBattleModeDelegete(HideUI);
        UIManager.Instance.OnEnterStoryMode += new UIManager.OnEnterStoryModeDelegete(HideUI);
        UIManager.Instance.OnExitBattleMode += new UIManager.OnExitBattleModeDelegete(ShowUI);
        UIManager.Instance.OnExitStoryMode += new UIManager.OnExitStoryModeDelegete(ShowUI);
        InitView();
    }

    void OnDestroy()
    {
        CancelInvoke();
        // New delegate instances still remove the earlier ones, because delegate equality compares
        // target and method.
        UIManager.Instance.OnEnterBattleMode -= new UIManager.OnEnterBattleModeDelegete(HideUI);
        UIManager.Instance.OnEnterStoryMode -= new UIManager.OnEnterStoryModeDelegete(HideUI);
        UIManager.Instance.OnExitBattleMode -= new UIManager.OnExitBattleModeDelegete(ShowUI);
        UIManager.Instance.OnExitStoryMode -= new UIManager.OnExitStoryModeDelegete(ShowUI);
        InnerBuyModel.Instance.OnSingleNotify -= new Action<InnerBuyNotify>(OnSingleInnerBuyNotify);
    }

    private void ClearItems()
    {
        if (_itemcells != null)
        {
            for (int i = 0; i < _itemcells.Count; i++)
            {
                Destroy(_itemcells[i].gameObject);
            }
        }
        _itemcells.Clear();
    }

    private void DisableAllButton() 
    {
        foreach (InnerBuyItemCell cell in _itemcells)
        {
            cell.DisableBuyButton();
        }
    }

    private void InitView()
    {
        // The first entry alone supplies the title, description, limit type and time shown for the
        // whole window.
        InnerBuyNotify _notify = _dto.list[0];
        titleLbl.text = _notify.title;
        describeLbl.text = _notify.describe;
        limitType = _notify.limitType;
        if (limitType == 1)
        {
            timeLbl.gameObject.SetActive(true);
            residueLbl.gameObject.SetActive(true);
            if (_notify.remainTime < 0)
            {
                timeLbl.text = string.Empty;
            }
            else
            {
                // remainTime is in milliseconds; a negative value leaves the label empty.
                timeLbl.text = "剩余时间: " + getRemainTime(_notify.remainTime / 1000);
            }
            totalBuyCount = CalculateTotalCount();
            residueLbl.text = "剩余购买次数: " + (_notify.limitCount - totalBuyCount);
        } 
        else if (limitType == 2)
        {
            timeLbl.gameObject.SetActive(true);
            residueLbl.gameObject.SetActive(false);
            if (_notify.remainTime < 0)
            {
                timeLbl.text = string.Empty;
            }
            else
            {
                timeLbl.text = "剩余时间: " + getRemainTime(_notify.remainTime / 1000);
            }
        }

        m_CellIndex = 0;
        _innerBuyInfos = _dto.list;

        for (int i = 0; i < _innerBuyInfos.Count; i++)
        {
            if (InnerBuyModel.Instance.HasPrice(_innerBuyInfos[i].id) && InnerBuyModel.Instance.HasCommodityId(_innerBuyInfos[i].id))
            {
                GameObject itemObj = NGUITools.AddChild(itemGrid.gameObject, _itemPrefab);
                InnerBuyItemCell itemCell = itemObj.GetComponent<InnerBuyItemCell>();

                // m_CellIndex counts only added cells, so indices stay contiguous. For example,
                // qualifying entries 0 and 2 get indices 0 and 1.
                itemCell.Setup(_innerBuyInfos[i], this, m_CellIndex++);
                _itemcells.Add(itemCell);
            }
        }

        // The purchase limit is shared by all items, so reaching it disables every buy button.
        if (_notify.limitCount - totalBuyCount <= 0) {
            DisableAllButton();
        }

        InnerBuyModel.Instance.OnSingleNotify += new Action<InnerBuyNotify>(OnSingleInnerBuyNotify);
        itemGrid.Reposition();
    }

    private string getRemainTime(long time)
    {
        // 3725 s gives 1:02:05. Hours do not wrap at 24, so 90000 s gives 25:00:00.
        long hour = time / 60 / 60;
        long minute = (time / 60) % 60;
        long second = (time % 60);
        return string.Format("{0}:{1:d2}:{2:d2}",hour,minute,second);
    }

    private int CalculateTotalCount()
    {
        int result = 0;
        foreach (InnerBuyItemCell itemCell in _itemcells)
        {
            result += itemCell.Notify.buyCount;
        }
        return result;
    }

    private void HideUI()
    {
        windowObj.SetActive(false);
    }

    private void ShowUI()
    {
        windowObj.SetActive(true);
    }

    void OnCloseBtnClicked()
    {
        ProxyInnerBuyModule.Close();
    }

    /// <summary>
    /// Returns the horizontal scroll position from 0 to 1. It returns -1 without a panel, or when
    /// the bounds have no width.
    /// </summary>
    private float GetDragAmountX(UIDraggablePanel _draggablePanel)
    {
        UIPanel panel = _draggablePanel.panel;
        if (panel == null)
        {
            return -1f;
        }
        Vector2 minBounds = _draggablePanel.bounds.min;
        Vector2 maxBounds = _draggablePanel.bounds.max;
        if (panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            Vector2 softness = panel.clipSoftness;
            minBounds -= softness;
            maxBounds += softness;
        }
        if (maxBounds.x > minBounds.x)
        {
            Vector4 clipRange = panel.clipRange;
            float halfWidth = clipRange.z * 0.5f;
            float before = clipRange.x - halfWidth - _draggablePanel.bounds.min.x;
            float after = _draggablePanel.bounds.max.x - halfWidth - clipRange.x;
            float size = maxBounds.x - minBounds.x;
            // Hidden content on each side as a fraction of the total width; 100 units to the left
            // and 300 to the right give 0.25. A near-zero sum returns 0.
            before = Mathf.Clamp01(before / size);
            after = Mathf.Clamp01(after / size);
            float total = before + after;
            return ((total <= 0.001f) ? 0f : (before / total));
        }
        return -1f;
    }

    private void OnSingleInnerBuyNotify(InnerBuyNotify _notify)
    {
        foreach (InnerBuyItemCell itemCell in _itemcells)
        {
            // Every cell with the same id takes the new data.
            if (itemCell.Notify.id == _notify.id)
            {
                itemCell.Setup(_notify, this, -1);
            }
        }

        if (limitType == 1)
        {
            totalBuyCount = CalculateTotalCount();
            // The remaining count uses limitCount from the incoming notify.
            residueLbl.text = "剩余购买次数: " + (_notify.limitCount - totalBuyCount);
            if (_notify.limitCount - totalBuyCount <= 0) 
            {
                DisableAllButton();
            }
        }
        else if (limitType == 2)
        {

        }
    }

    public void Pay(InnerBuyNotify _notify)
    {
        ServiceRequestAction.requestServer(ShopService.innerBuy(_notify.id), string.Empty, OnRequestInnerBuySuccess);
        // The success callback reads _currNotify to know which item to charge.
        _currNotify = _notify;
    }

    private void OnRequestInnerBuySuccess(GeneralResponse e)
    {
        BuyItemCharge(_currNotify);
    }

    private void BuyItemCharge(InnerBuyNotify _notify)
    {
        // Falls back to the localized unknown name when DataCache has no such item, then appends
        // the count, e.g. a count of 5 gives "Namex5".
        string name = I18nMessagesManager.gettext("未知");
        GeneralItem dto = DataCache.getDtoByCls<GeneralItem>(_notify.itemId);
        if (dto != null) 
        {
            name = dto.name;
        }
        name = name + "x" + _notify.count;
        ServiceProviderManager.BuyItemCharge(_notify.price, InnerBuyModel.Instance.GetCommodityId(_notify.id), name, 1, _notify.id);
    }
}
