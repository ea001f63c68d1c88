/*
 * Builds and runs the sign-in board's accumulated-reward panel. Awake fetches the two UI prefabs
 * from the resource pool and subscribes to scroll and background-click events, which OnDestroy
 * removes again. Start reads the check-in data held by the sign-board module and, when it is
 * present, creates one reward box per accumulate config entry. A click on a box either requests
 * the reward from the server or shows an item tip next to the box. The last clicked box is stored,
 * so the success callback knows which box to mark as received.
 */
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using UnityEngine;
using cn.gecko.broadcast;
using System.Collections.Generic;

public class SignBordController : MonoBehaviour {

    private const string showItemPrefabPath = "Prefabs/Module/ShowItemPanel/ShowItemPrefab";
    private const string accumulateBoxPrefabPath = "Prefabs/Module/SignBoardPrefab/accumulateBoxPrefab";
    #region Inspector Fields

    public GameObject accumulateTable;
    public UILabel timeLabel;
    public ShowItemTipController showTipController;
    public Transform panelTransform;
    public UIScrollBar scrollBar;
    public BackColliderListener backColliderListener;

    #endregion

    #region Private Fields
    private GameObject showItemPrefab;
    private GameObject accumulateBoxPrefab;
    private PlayerCheckInDto _checkInfoDto;
    private List<AccumulateBoxController> _boxList;
    private AccumulateBoxController _boxController;
    #endregion

    private void Awake() {
        showItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(showItemPrefabPath) as GameObject;
        accumulateBoxPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(accumulateBoxPrefabPath) as GameObject;
        scrollBar.onChange += OnScrollBarChanged;
        // Both handlers only hide the item tip, so scrolling or tapping the background closes it.
        backColliderListener.onColliderClicked += OnColliderClicked;
    }

    void Start () {
        showTipController.SetSelect(false);
        _checkInfoDto = ProxySignBoardModule.checkInfoDto;
        // With no check-in data, no boxes are created and the count label is left unchanged.
        if (_checkInfoDto != null) {
            UpdateData();
        }
    }

    private void OnDestroy() {
        scrollBar.onChange -= OnScrollBarChanged;
        backColliderListener.onColliderClicked -= OnColliderClicked;
    }

    #region Private Methods

    /// <summary>
    /// 更新数据
    /// </summary>
    private void UpdateData() {
        //显示累积礼包
        timeLabel.text = string.Format("本月已累积签到 {0} 次", _checkInfoDto.accumulateCount);

        var _dic = DataCache.getDicByCls<CheckInAccumulate>();
        if (_boxList == null) {
            _boxList = new List<AccumulateBoxController>();
        }
        _boxList.Clear();
        foreach (var kvp in _dic) {
            GameObject boxObj = NGUITools.AddChild(accumulateTable, accumulateBoxPrefab);
            // The config key is zero-padded to three digits, so key 7 becomes
            // "007_accumulateBoxPrefab" and names compare in numeric order as text, for keys below
            // 1000.
            string boxName = string.Format("{0:d3}_accumulateBoxPrefab", kvp.Key);
            boxObj.name = boxName;
            boxObj.GetComponent<AccumulateBoxController>().SetData(kvp.Value, _checkInfoDto, CallBackWhenClickBox);
            _boxList.Add(boxObj.GetComponent<AccumulateBoxController>());
        }
        accumulateTable.GetComponent<UITable>().Reposition();
    }

    private void CallBackWhenClickBox(AccumulateBoxController bc) {
        _boxController = bc;
        // A claimable box sends the reward request and hides the tip. Any other box shows the tip
        // for the item configured on that box.
        if (_boxController._canGetAccumulate) {
            showTipController.SetSelect(false);
            ServiceRequestAction.requestServer(CheckInService.dailyReward(), "dailyReward", AccumulateRewardSuccess, AccumulateRewardFail);
        } else {
            showTipController.SetSelect(true);
            ItemConfig itemInfo = DataCache.getDtoByCls<ItemConfig>(_boxController._accumulate.itemConfigId);
            showTipController.SetData(itemInfo);
            // Places the tip relative to the box in panel space, shifted 130 left and 190 up, at z
            // -6.
            showTipController.transform.localPosition = new Vector3(_boxController.transform.localPosition.x + panelTransform.localPosition.x - 130, _boxController.transform.localPosition.y + panelTransform.localPosition.y + 190, -6);
        }
    }

    /// <summary>
    /// 领取累积奖励成功
    /// </summary>
    private void AccumulateRewardSuccess(GeneralResponse e) {
        // Updates the shared module data in place, marks the box as received and redraws the
        // monthly count.
        _checkInfoDto.todayCheckIn = true;
        _boxController._canGetAccumulate = false;
        _boxController.SetToReceived();
        _checkInfoDto.accumulateCount++;
        timeLabel.text = string.Format("本月已累积签到 {0} 次", _checkInfoDto.accumulateCount);
    }

    /// <summary>
    /// 领取累积奖励失败
    /// </summary>
    private void AccumulateRewardFail(ErrorResponse e) {
        TipManager.AddRedTip(e.message);
    }

    #endregion

    #region UI Event Handler
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void OnCloseBtnClick() {
        ProxySignBoardModule.Close();
    }

    /// <summary>
    /// 帮助按钮
    /// </summary>
    void OnHelpButtonClicked() {
        AppUtils.ShowHelpWindow(25, 0);
    }

    private void OnScrollBarChanged(UIScrollBar scrollBar) {
        showTipController.SetSelect(false);
    }

    private void OnColliderClicked() {
        showTipController.SetSelect(false);
    }

    #endregion

}
