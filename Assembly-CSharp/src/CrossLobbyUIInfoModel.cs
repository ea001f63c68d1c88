/*
 * Fetches the cross-server lobby and keeps its crossStatus as the tip-mark flag, pushing each
 * assignment of the flag to _callBackTipMarkState. SendRequestToService stores the caller's
 * options and sends the enter request. On success or failure it calls CallBackWhenSerivceFinish
 * when the loading chain asked for that. Only success hands the lobby to the data callback.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.services;

/// <summary>
/// 跨服斗阵大厅数据；跨服战开启时洞府按钮上显示红点。
/// </summary>
public class CrossLobbyUIInfoModel : BaseUIInfo
{
    private static readonly CrossLobbyUIInfoModel instance = new CrossLobbyUIInfoModel();

    public static CrossLobbyUIInfoModel Instance
    {
        get { return instance; }
    }

    public delegate void CallBackGetData(CrossLobby crossLobby);
    public delegate void CallBackTipMarkState(bool b);
    public CallBackTipMarkState _callBackTipMarkState;

    private CallBackGetData _callBackGetDataFinish;
    private bool _needToServiceNext = true;
    private CrossLobby _crossLobby;

    /// <summary>
    /// 功能未开放时不发请求，只让加载链继续
    /// </summary>
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null, bool showTip = true)
    {
        if (!FunctionPermissionConst.crossPvp(showTip))
        {
            if (needToServiceNext)
            {
                CallBackWhenSerivceFinish();
            }
            return;
        }
        // The response handlers read these fields, so a second request sent before the first
        // answers replaces the first one's options and callback.
        _needToServiceNext = needToServiceNext;
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(CrossService.enter(), I18nMessagesManager.gettext("获取跨服斗阵数据"), OnEnterSuccess, OnEnterFail);
    }

    private void OnEnterSuccess(GeneralResponse e)
    {
        _crossLobby = e as CrossLobby;
        // A null response, or one of another type, hides the mark.
        showTipMark = _crossLobby != null && _crossLobby.crossStatus;
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            _callBackGetDataFinish(_crossLobby);
        }
    }

    private void OnEnterFail(ErrorResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    private bool _showTipMark = false;
    /// <summary>
    /// The setter tells the handler on every assignment, even when the value is unchanged.
    /// </summary>
    public bool showTipMark
    {
        set
        {
            _showTipMark = value;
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
}
