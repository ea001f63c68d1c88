/*
 * Builds and runs the recharge window. LoadCellItem fills one grid with month-card rows first and
 * gold-package rows after. It also records the package with the most gold and can scroll the grid
 * to a gold amount that Open passes in as defaultValue. Row buttons call back into pay or
 * BuyMonthCard, which hand price and commodity id to ServiceProviderManager. The two drag-amount
 * helpers convert between the panel's horizontal clip position and a 0-to-1 fraction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.active.data;
using com.obrevel.xy.modules.active.dto;

public class PayController : MonoBehaviour
{
    public UILabel adContentlbl;
    public UILabel floorContentlbl;
    public UIGrid payItemCellGroup;
    public UIDraggablePanel draggablePanel;
    public Transform bgPanelTrans;

    public UIPanel payInfoPanel;

    PayItemVO _maxPayItemVO;
    PayItemVO _currPayItemVO;
    List<PayItemCell> _cellList;

    GameObject _prefab;
    GameObject _cardPrefab;

    public int cellPerPage = 4;

    Vector3 cellOffset;
    private int cellIndex = 0;
    private int m_DefaultValue = -1;

    void Awake()
    {
        _prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/PayModule/PayItemCell") as GameObject;
        _cardPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/PayModule/MonthCardCell") as GameObject;
    }

    void OnDestroy()
    {
        CancelInvoke();
    }

    /// <summary>
    /// Returns the horizontal scroll as a fraction from 0 (left edge) to 1 (right edge), or -1 when
    /// there is no panel or no content width. left and right measure how much content lies outside
    /// the clip on each side.
    /// </summary>
    float GetDragAmountX(UIDraggablePanel _draggablePanel)
    {
        UIPanel panel = _draggablePanel.panel;
        if (panel == null)
            return -1f;

        Bounds b = _draggablePanel.bounds;
        Vector2 minBounds = b.min;
        Vector2 maxBounds = b.max;

        if (panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            Vector2 padding = panel.clipSoftness;
            minBounds -= padding;
            maxBounds += padding;
        }

        if (maxBounds.x > minBounds.x)
        {
            Vector4 clip = panel.clipRange;
            float hw = clip.z * 0.5f;
            float left = clip.x - hw - b.min.x;
            float right = b.max.x - hw - clip.x;
            float total = maxBounds.x - minBounds.x;
            left = Mathf.Clamp01(left / total);
            right = Mathf.Clamp01(right / total);
            float sum = left + right;
            // When the sum is near zero, meaning nothing is hidden on either side, the panel
            // counts as fully left.
            return sum > 0.001f ? left / sum : 0f;
        }
        return -1f;
    }

    /// <summary>
    /// Inverse of GetDragAmountX. x picks a clip centre between the leftmost and rightmost
    /// reachable positions, and the transform moves by the opposite amount so the content stays put
    /// while the visible window shifts.
    /// </summary>
    public void SetDragAmountX(float x, UIDraggablePanel _dp)
    {
        Transform t = _dp.transform;
        UIPanel panel = _dp.gameObject.GetComponent<UIPanel>();

        // Spring motion stops first so that it does not pull the panel away from the new position.
        _dp.DisableSpring();

        Bounds b = _dp.bounds;
        if (b.min.x == b.max.x) return;
        Vector4 clip = panel.clipRange;
        float hw = clip.z * 0.5f;
        float left = b.min.x + hw;
        float right = b.max.x - hw;
        if (panel.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= panel.clipSoftness.x;
            right += panel.clipSoftness.x;
        }
        float val = Mathf.Lerp(left, right, x);
        Vector3 pos = t.localPosition;
        if (_dp.scale.x != 0)
        {
            pos.x += clip.x - val;
        }
        t.localPosition = pos;
        clip.x = val;
        panel.clipRange = clip;
    }

    public void Open(PayInfoVO vo, int defaultValue)
    {
        m_DefaultValue = defaultValue;
        LoadCellItem();
    }

    bool addMonthCardItem(PayItemVO _vo)
    {
        if (_cardPrefab == null)
        {
            Debug.LogError("cardPrefab == null");
            return false;
        }

        //get card item
        MonthCard card = DataCache.getDtoByCls<MonthCard>(_vo.itemId);

        if (card == null)
        {
            Debug.LogError("Can't get card info");
            return false;
        }

        GameObject go = NGUITools.AddChild(payItemCellGroup.gameObject, _cardPrefab);
        MonthCardCell cell = go.GetComponent<MonthCardCell>();
        // cellIndex is shared with addPayItem, so month-card rows and gold rows together get
        // consecutive indices.
        cell.Setup(_vo, card, this, cellIndex++);

        payItemCellGroup.Reposition();

        return true;
    }

    bool addPayItem(PayItemVO vo)
    {
        if (_prefab == null)
        {
            GameDebuger.Log("prefab == null", true);
            return false;
        }

        GameObject go = NGUITools.AddChild(payItemCellGroup.gameObject, _prefab);
        PayItemCell cell = go.GetComponent<PayItemCell>();
        cell.SetData(vo, this, cellIndex++);
        _cellList.Add(cell);

        payItemCellGroup.Reposition();

        return true;
    }

    #region buttons functions
    public void pay(PayItemVO vo)
    {
        _currPayItemVO = vo;
        Charge(vo);
    }

    public void OnPayCurr()
    {
        Charge(_currPayItemVO);
    }

    public void OnPayMax()
    {
        Charge(_maxPayItemVO);
    }

    void Charge(PayItemVO vo)
    {
        ServiceProviderManager.Charge(vo.rmb, vo.commodityId);
    }

    public void BuyMonthCard(PayItemVO vo, string cardName)
    {
        ServiceProviderManager.BuyItemCharge(vo.rmb, vo.commodityId, cardName, 2, vo.itemId);
    }

    public void OnClose()
    {
        ProxyPayModule.Close();
    }
    #endregion

    void LoadCellItem()
    {
        int num = 0;
        int defaultPage = 0;

        // num counts only rows that were actually added, so defaultPage is a 1-based position
        // across both kinds of row.
        cellIndex = 0;

        bool flag = false;

        // The background stays at z -5 until the end of this method, or until the delayed scroll
        // has run.
        bgPanelTrans.localPosition = new Vector3(0, 0, -5);

        MonthCardModel.Instance.Setup();

        List<PayItemVO> voList = MonthCardModel.Instance.GetMonthCardList();

        if (voList != null && voList.Count > 0)
        {
            for (int i = 0; i < voList.Count; ++i)
            {
                if (addMonthCardItem(voList[i]))
                {
                    num++;
                }
            }
        }

        // load item list

        PayInfoVO vo = PayInfoModel.Instance.GetPayInfoVO();
        _cellList = new List<PayItemCell>();
        adContentlbl.text = vo.adContent;
        floorContentlbl.text = vo.floorContent;
        List<PayItemVO> items = vo.GetBodys(PayInfoVO.InfoType.GOLD);
        for (int i = items.Count, j = 0; j < i; j++)
        {
            if (_maxPayItemVO == null)
            {
                _maxPayItemVO = items[j];
            }
            else if (_maxPayItemVO.gold < items[j].gold)
            {
                _maxPayItemVO = items[j];
            }

            if (addPayItem(items[j]))
            {
                num++;

                // Only the first added package with at least the requested gold counts; a default
                // of 0 or less turns the jump off.
                if (m_DefaultValue > 0 && !flag && items[j].gold >= m_DefaultValue)
                {
                    flag = true;
                    defaultPage = num;
                }
            }
        }




        if (defaultPage > 1 && num > cellPerPage)
        {
            // Clamps the page so the last page stays full, then maps it to a fraction. With 10
            // rows and 4 per page, page 9 clamps to 7 and gives (7-1)/(10-4) = 1, while page 4
            // gives 3/6 = 0.5.
            defaultPage = Mathf.Min(defaultPage, num - cellPerPage + 1);
            StartCoroutine("DelayToSetOffset", (defaultPage - 1f) / (num - cellPerPage));
        }
        else
        {
            bgPanelTrans.localPosition = new Vector3(0, 0, 0);
        }
    }

    IEnumerator DelayToSetOffset(float _offset)
    {
        // Waits until the end of the current frame before it reads the panel bounds and sets the
        // offset.
        yield return new WaitForEndOfFrame();
        SetDragAmountX(_offset, draggablePanel);
        bgPanelTrans.localPosition = new Vector3(0, 0, 0);
    }
}
