/*
 * Asks the server for the player's daily active-task data once the daily vitality feature is open.
 * SendRequestToService keeps its flag and callback in fields, because the reply comes later to
 * OnInfoSuccess or OnInfoFail. Either reply calls CallBackWhenSerivceFinish when the flag is set,
 * and only a success passes the data on. The fields hold the settings of one request, and each new
 * request replaces them.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.services;

/// <summary>
/// 每日活跃任务数据的请求；ActiveManager 用它取数据并判断红点。
/// </summary>
public class ActiveEventUIInfoModel : BaseUIInfo
{
    private static readonly ActiveEventUIInfoModel instance = new ActiveEventUIInfoModel();

    public static ActiveEventUIInfoModel Instance
    {
        get { return instance; }
    }

    public delegate void CallBackGetData(PlayerActiveDto playerActiveDto);

    private CallBackGetData _callBackGetDataFinish;
    private bool _needToServiceNext = true;

    /// <summary>
    /// 功能未开放时不发请求，只让加载链继续
    /// </summary>
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null, bool showTip = true)
    {
        // The locked branch leaves the stored flag and callback as they were and never calls
        // callbackGetData.
        if (!FunctionPermissionConst.dailyVitality(showTip))
        {
            if (needToServiceNext)
            {
                CallBackWhenSerivceFinish();
            }
            return;
        }
        _needToServiceNext = needToServiceNext;
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(ActiveService.info(), I18nMessagesManager.gettext("获取活跃度数据"), OnInfoSuccess, OnInfoFail);
    }

    private void OnInfoSuccess(GeneralResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            // The as cast gives null when the response is not a PlayerActiveDto.
            _callBackGetDataFinish(e as PlayerActiveDto);
        }
    }

    private void OnInfoFail(ErrorResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    /// <summary>
    /// 升级后按新等级重新取活跃任务，判断红点
    /// </summary>
    public void JudgeActiveStateWhenPlayerUpGrade()
    {
        if (FunctionPermissionConst.dailyVitality())
        {
            ActiveManager.Instance.RequestActiveInfo();
        }
    }
}
