/*
 * Holds one shared copy of the challenge lobby and derives the red-dot state from it.
 * SendRequestToService fetches the lobby, while UpdateChallengeLobby and
 * UpdateChallengeRemainCount change it locally. JugdeChallTimeAndCount recomputes showTipMark,
 * whose setter passes each new value to the subscriber. The needToServiceNext flag lets a loading
 * chain move on whether the request succeeds, fails or is skipped.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;

/// <summary>
/// 乾坤斗阵大厅数据；有挑战次数且不在冷却时洞府按钮上显示红点。
/// </summary>
public class ChallengeUIInfoModel : BaseUIInfo
{
    private static readonly ChallengeUIInfoModel instance = new ChallengeUIInfoModel();

    public static ChallengeUIInfoModel Instance
    {
        get { return instance; }
    }

    public delegate void CallBackGetData(ChallengeLobby challengeLobby);
    public delegate void CallBackTipMarkState(bool b);
    public CallBackTipMarkState _callBackTipMarkState;

    private CallBackGetData _callBackGetDataFinish;
    private bool _needToServiceNext = true;
    private ChallengeLobby _challengeLobby;

    /// <summary>
    /// 功能未开放时不发请求，只让加载链继续
    /// </summary>
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null, bool showTip = true)
    {
        if (!FunctionPermissionConst.challenge(showTip))
        {
            if (needToServiceNext)
            {
                CallBackWhenSerivceFinish();
            }
            return;
        }
        // These are stored per call, so a second request sent before the first reply replaces the
        // first caller's settings.
        _needToServiceNext = needToServiceNext;
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(ChallengeService.enter(), I18nMessagesManager.gettext("获取乾坤斗阵数据"), OnEnterSuccess, OnEnterFail);
    }

    private void OnEnterSuccess(GeneralResponse e)
    {
        _challengeLobby = e as ChallengeLobby;
        // The red dot is updated before the chain continues and before the caller's callback
        // receives the lobby.
        JugdeChallTimeAndCount();
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            _callBackGetDataFinish(_challengeLobby);
        }
    }

    private void OnEnterFail(ErrorResponse e)
    {
        // On failure the chain still moves on, but callbackGetData is never called.
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    public void UpdateChallengeLobby(ChallengeLobby challengeLobby)
    {
        _challengeLobby = challengeLobby;
        JugdeChallTimeAndCount();
    }

    /// <summary>
    /// 挑战一次（add 为 false）后次数减一，购买（add 为 true）后加一
    /// </summary>
    public void UpdateChallengeRemainCount(bool add)
    {
        if (_challengeLobby == null || _challengeLobby.challengeInfo == null)
        {
            return;
        }
        ChallengeInfo info = _challengeLobby.challengeInfo;
        // The count never goes below 0, so a remainCount of 0 stays 0 after a challenge. The red
        // dot is not recomputed here.
        info.remainCount = add ? info.remainCount + 1 : System.Math.Max(0, info.remainCount - 1);
    }

    /// <summary>
    /// 有剩余次数且冷却已过时显示红点
    /// </summary>
    public void JugdeChallTimeAndCount()
    {
        if (_challengeLobby == null || _challengeLobby.challengeInfo == null)
        {
            showTipMark = false;
            return;
        }
        showTipMark = _challengeLobby.challengeInfo.remainCount > 0 && _challengeLobby.challengeInfo.coolTime <= 0;
    }

    private bool _showTipMark = false;
    public bool showTipMark
    {
        set
        {
            // The subscriber is told on every set, even when the value has not changed.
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
