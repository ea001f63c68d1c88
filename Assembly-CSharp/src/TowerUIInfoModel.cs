/*
 * Fetches tower data from the server and turns its remaining count into a tip flag for
 * BaseUIInfoManager and an optional listener. GetDataByService starts the request as a step in the
 * base service chain, and SendRequestToService can also be called directly with a one-shot data
 * callback. The success and failure handlers read _needToServiceNext, set per request, to decide
 * whether to call CallBackWhenSerivceFinish. That way the chain moves on even when the request
 * fails or the function is locked.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.tower.dto;
using com.obrevel.xy.services;

public class TowerUIInfoModel : BaseUIInfo
{
    public CallBackGetData _callBackGetDataFinish;
    public CallBackTipMarkState _callBackTipMarkState;

    private TowerDto _towerDto;

    private static readonly TowerUIInfoModel instance = new TowerUIInfoModel();

    public static TowerUIInfoModel Instance
    {
        get { return instance; }
    }

    public override void GetDataByService(CallBackServiceFinish callBack)
    {
        base.GetDataByService(callBack);
        _needToServiceNext = true;
        // Passes showTip false, so a locked function shows no tip while the chain runs.
        SendRequestToService(true, null, false);
    }

    private bool _needToServiceNext = true;
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null,bool showTip = true)
    {
        // When the tower is not permitted, no request is sent, but the chain is still advanced so
        // it does not stall.
        if (!FunctionPermissionConst.tower(showTip))
        {
            if (needToServiceNext)
            {
                CallBackWhenSerivceFinish();
            }
            return;
        }
        _needToServiceNext = needToServiceNext;
        // Replaces any earlier callback, so a second call before the reply arrives takes over the
        // notification.
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(TowerService.info(), I18nMessagesManager.gettext("获取延维塔数据"),
            OnEnterSuccess, OnEnterFail);
    }

    private void OnEnterSuccess(GeneralResponse e)
    {
        // A response that is not a TowerDto leaves null here, which clears the tip and passes null
        // to the data callback.
        _towerDto = e as TowerDto;
        JugdeTowerCount();
        if (_needToServiceNext)
        {
            // The tip flag is updated before the chain and the per-call callback run, so both see
            // the new state.
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            _callBackGetDataFinish(_towerDto);
        }
    }

    public delegate void CallBackGetData(TowerDto towerDto);
    /**
     * 判断是延维塔是否有挘战次数
     */
    public void JugdeTowerCount()
    {

        if (_towerDto == null)
        {
            showTipMark = false;
            return;
        }
        // Any positive remaining count raises the tip, and zero or a negative count clears it.
        if (_towerDto.remainCount > 0)
        {
            showTipMark = true;
        }
        else
        {
            showTipMark = false;
        }

    }

    private bool _showTipMark = false;
    public bool showTipMark
    {
        set
        {
            _showTipMark = value;
            BaseUIInfoManager.Instance.SetTowerState(_showTipMark);
            if (_callBackTipMarkState != null)
            {
                _callBackTipMarkState(_showTipMark);
            }
        }
        get
        {
            return _showTipMark;
        }
    }


    public delegate void CallBackTipMarkState(bool b);

    private void OnEnterFail(GeneralResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    /// <summary>
    /// The listener is cleared before showTipMark is assigned, so only BaseUIInfoManager receives
    /// the false.
    /// </summary>
    public override void ClearData()
    {
        _towerDto = null;
        _callBackGetDataFinish = null;
        _callBackServiceFinish = null;
        _callBackTipMarkState = null;
        showTipMark = false;
    }

}
