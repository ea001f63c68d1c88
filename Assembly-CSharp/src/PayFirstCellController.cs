/*
 * Renders one first-recharge reward slot. InitView shows an empty panel when there is no reward
 * data. Otherwise it shows a pay panel with the slot's amount, a button that depends on the
 * receive state, and one item cell per reward item. Clicking the button either opens the pay
 * module with the slot's amount or asks the controller to claim the reward.
 */
using UnityEngine;
using com.obrevel.xy.modules.receive.dto;

public class PayFirstCellController : MonoBehaviour
{
    public UISprite bgSprite;
    /// <summary>
    /// 物品
    /// </summary>
    public UIGrid itemGroup;
    public GameObject buttonGO;
    public UIButton button;
    public UILabel valueLabel;
    public UILabel buttonLbl;

    public GameObject payPanel;
    public GameObject emptyPanel;

    private ActivityRewardItemDto m_RewardItemDto;
    private GameObject m_itemPrefab;

    private int m_Index = -1;
    private int m_Value;

    private PayFirstController m_Controller;

    void Awake()
    {
        m_itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/ActivityItemCell") as GameObject;
    }

    public void InitView(ActivityRewardItemDto _dto, PayFirstController _controller, int _index, int _value)
    {
        m_Controller = _controller;
        m_Index = _index;
        m_Value = _value;

        m_RewardItemDto = _dto;

        if (m_RewardItemDto != null)
        {
            payPanel.SetActive(true);
            emptyPanel.SetActive(false);

            // A negative amount, which the controller passes when a slot has no value, is shown as
            // 0.
            valueLabel.text = _value >= 0 ? _value.ToString() : "0"; ;

            SetReceiveState(m_RewardItemDto.receiveState);

            //have item or not
            if (m_RewardItemDto.itemId == null || m_RewardItemDto.itemCount == null)
            {
                return;
            }
            // Item cells are built only when both lists exist, are non-empty and have equal
            // length; otherwise the slot shows no items.
            if (m_RewardItemDto.itemId.Count == 0 || m_RewardItemDto.itemId.Count != m_RewardItemDto.itemCount.Count)
            {
                return;
            }

            for (int i = 0; i < m_RewardItemDto.itemId.Count; i++)
            {
                GameObject go = NGUITools.AddChild(itemGroup.gameObject, m_itemPrefab);

                // Each item cell gets a drag component so that dragging across items still scrolls
                // the enclosing panel.
                UIDragPanelContents _dragContent = go.AddComponent<UIDragPanelContents>();
                ActivityItemCell cell = go.GetComponent<ActivityItemCell>();

                if (cell != null)
                {
                    cell.setData(m_RewardItemDto.itemId[i], m_RewardItemDto.itemCount[i], 2, false);
                }
                itemGroup.repositionNow = true;
            }
        }
        else
        {
            payPanel.SetActive(false);
            emptyPanel.SetActive(true);
        }


    }


    private void SetReceiveState(int _state)
    {
        // State 0 offers recharging, state 1 offers claiming and state 2 hides the button. Any
        // other value leaves the button as it was.
        switch (_state)
        {
            case 0:
                buttonGO.SetActive(true);
                button.isEnabled = true;
                buttonLbl.text = "充值";
                break;
            case 1:
                buttonGO.SetActive(true);
                button.isEnabled = true;
                buttonLbl.text = "领取奖励";
                break;
            case 2:
                buttonGO.SetActive(false);
                break;
            default:
                break;
        }
    }

    void OnRewardButtonClick()
    {
        // In state 2, or any other state, a click does nothing.
        if (m_RewardItemDto.receiveState == 0)
        {
            ProxyPayModule.Open(-23, m_Value);
        }
        else if (m_RewardItemDto.receiveState == 1)
        {
            m_Controller.GetReward(m_Index);
        }
    }
}
