/*
 * Runs the first-recharge activity window. Open stores the activity type list and requests
 * activity data. The response picks the type with id 1, shows its summary and finds the server
 * activity with the matching logicId. It then parses that activity's remarks into per-slot amounts
 * and builds the slots. A change in gold from PlayerModel destroys the slots and requests the data
 * again, until the window is closed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.services;

public class PayFirstController : MonoBehaviour {

    public UIGrid cellGroup;

    private ActivityLogicTypeVOList _ActivityLogicTypeVOList;

    public UILabel infoLabel;

    private ActivityDto m_ActivityDto;

    private GameObject m_CellPrefab;

    private int m_Gold;

    private List<PayFirstCellController> m_CellList;

    /// <summary>
    /// Minimum number of slots; empty slots pad the grid up to this count.
    /// </summary>
    private const int CELL_COUNT = 3;

    private bool m_Closed;

    // CMD附加数据: Bug:312
    private List<int> m_Values;

    void Awake()
    {
        m_CellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/FirstPayCellPrefab") as GameObject;
    }

    void Start()
    {
        m_Closed = false;

        m_CellList = new List<PayFirstCellController>();
 
        m_Values = new List<int>();

        // Subscribed here and removed in OnDestroy, so the shared model does not call a destroyed
        // window.
        PlayerModel.Instance.OnWealthChanged += OnWealthChanged;
    }

	void OnDestroy() {
        PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
	}

    public void Open(ActivityLogicTypeVOList vo)
    {
        _ActivityLogicTypeVOList = vo;

        ServiceRequestAction.requestServer(ActivityService.enter(), I18nMessagesManager.gettext( "进入活动界面"), OnActivityInfo);
    }

    void Refresh()
    {
        // Once the window is closed, wealth changes no longer rebuild it.
        if (m_Closed)
        {
            return;
        }

        for (int i = 0; i < m_CellList.Count; i++)
        {
            GameObject.Destroy(m_CellList[i].gameObject);
        }
        m_CellList.Clear();

        // BUG:312 清除
        m_Values.Clear();
        ServiceRequestAction.requestServer(ActivityService.enter(), I18nMessagesManager.gettext( "进入活动界面"), OnActivityInfo);
    }

    void OnActivityInfo(GeneralResponse e)
    {
        ActivityListDto dto = e as ActivityListDto;

        if (_ActivityLogicTypeVOList != null)
        {
            if (_ActivityLogicTypeVOList.list != null)
            {
                for (int i = 0; i < _ActivityLogicTypeVOList.list.Count; i++)
                {
                    if (_ActivityLogicTypeVOList.list[i].activityTypeId == 1)
                    {
                        infoLabel.text = _ActivityLogicTypeVOList.list[i].summary;

                        for (int j = 0; j < dto.activities.Count; j++)
                        {
                            if (dto.activities[j].logicId == _ActivityLogicTypeVOList.list[i].activityTypeId)
                            {
                                m_ActivityDto = dto.activities[j];

                                // BUG:312 添加附加数据解析

                                string[] _values = m_ActivityDto.remarks.Split(',');

                                m_Values.Clear();

                                // Remarks hold comma-separated amounts, one per reward slot in
                                // order. Tokens that are not integers are skipped, which shifts
                                // later amounts forward, so "100,x,300" gives [100, 300].
                                for (int k = 0; k < _values.Length; k++)
                                {
                                    int _value = 0;
                                    if (int.TryParse(_values[k], out _value))
                                    {
                                        m_Values.Add(_value);
                                    }
                                }

                                InitCells(m_ActivityDto);

                                // Stops at the first matching activity, so any later match is
                                // ignored.
                                return;
                            }
                        }
                    }
                }
            }
        }
    }

    void InitCells(ActivityDto dto)
    {
        int i = 0;
        m_CellList.Clear();

        // Every reward item gets a slot, even past CELL_COUNT. A slot with no parsed amount gets
        // -1 and an error log.
        for (; i < dto.rewardItemDto.Count; i++)
        {
            if (i < m_Values.Count)
            {
                AddCell(dto.rewardItemDto[i], i, m_Values[i]);
            }
            else
            {
                Debug.LogError("Can't get firstPayCell value, index : " + i);

                AddCell(dto.rewardItemDto[i], i, -1);
            }
        }

        // Continues from where the reward loop stopped, so 1 reward is followed by two empty slots
        // and 3 or more rewards get none.
        for (; i < CELL_COUNT; i++)
        {
            AddCell(null, i, -1);
        }
    }

    void AddCell(ActivityRewardItemDto _dto, int _index, int _value)
    {
        GameObject go = NGUITools.AddChild(cellGroup.gameObject, m_CellPrefab);

        PayFirstCellController cellController = go.GetComponent<PayFirstCellController>();

        if (cellController != null)
        {
            cellController.InitView(_dto, this, _index, _value);
        }

        m_CellList.Add(cellController);

        cellGroup.repositionNow = true;
    }

    void OnWealthChanged(WealthNotify _notify)
    {
        // m_Gold starts at 0, so the first notification with non-zero gold triggers a refresh;
        // repeats of the same amount do not.
        if (m_Gold != _notify.gold)
        {
            m_Gold = _notify.gold;
            Refresh();
        }
    }

    void OnClose()
    {
        m_Closed = true;
        ProxyPayModule.CloseFirstPay();
    }

    public void GetReward(int _index)
    {
        // On success the window closes, the first-pay flag is cleared and OnFirstPay is raised, in
        // that order. On failure the server message is shown as a red tip and logged.
        ServiceRequestAction.requestServer(ActivityService.reward(m_ActivityDto.id), I18nMessagesManager.gettext( "获得奖励"),
            delegate(GeneralResponse e)
            {
                OnClose();
                PlayerModel.Instance.setFistPayActivety(false);
                // UI event
                if (PlayerModel.Instance.OnFirstPay != null)
                {
                    PlayerModel.Instance.OnFirstPay();
                }
            },
            delegate(ErrorResponse e)
            {
                TipManager.AddRedTip(e.message);

                Debug.LogError("First Pay get reward error: " + e.message);
            });
    }
}
