/*
 * Fetches the player's daily copy list and derives the tip mark from it; each assignment of the
 * mark is pushed to _callBackTipMarkState. SendRequestToService records whether the loading chain
 * should continue and which data callback to call, and both response handlers read those fields. A
 * grade-up refetches silently without continuing the chain. A change in one copy's times either
 * sets the mark at once or judges it again from the list.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.copy.data;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.services;

/// <summary>
/// 日常副本列表；有等级已够且还有挑战次数的副本时主界面副本按钮上显示红点。
/// </summary>
public class DailyCopyUIInfoModel : BaseUIInfo
{
    private static readonly DailyCopyUIInfoModel instance = new DailyCopyUIInfoModel();

    public static DailyCopyUIInfoModel Instance
    {
        get { return instance; }
    }

    public delegate void CallBackGetData(PlayerCopyListDto playerCopyListDto);
    public delegate void CallBackTipMarkState(bool b);
    public CallBackTipMarkState _callBackTipMarkState;

    private CallBackGetData _callBackGetDataFinish;
    private bool _needToServiceNext = true;
    private PlayerCopyListDto _playerCopyListDto;

    /// <summary>
    /// 功能未开放时不发请求，只让加载链继续
    /// </summary>
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null, bool showTip = true)
    {
        if (!FunctionPermissionConst.dailyInstance(showTip))
        {
            if (needToServiceNext)
            {
                CallBackWhenSerivceFinish();
            }
            return;
        }
        // These are stored for the response handlers, so overlapping requests share the values of
        // the latest one.
        _needToServiceNext = needToServiceNext;
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(CopyService.copys(), I18nMessagesManager.gettext("获取副本数据"), OnCopysSuccess, OnCopysFail);
    }

    private void OnCopysSuccess(GeneralResponse e)
    {
        _playerCopyListDto = e as PlayerCopyListDto;
        // The mark is judged before the chain continues and before the data callback runs.
        JudgeCopyTipMark();
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            _callBackGetDataFinish(_playerCopyListDto);
        }
    }

    private void OnCopysFail(ErrorResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    /// <summary>
    /// 升级后副本功能可能开放、新副本可能够等级，重新取数据
    /// </summary>
    public void JudgeCopyStateWhenPlayerUpGrade()
    {
        if (FunctionPermissionConst.dailyInstance())
        {
            // The arguments mean no chain step, no data callback and no tip. The response still
            // refreshes the cached list and the mark.
            SendRequestToService(false, null, false);
        }
    }

    /// <summary>
    /// 某个副本的次数变了（如购买了挑战次数）：有次数时显示红点，否则重新判断
    /// </summary>
    public void UpdateCopyContentWhenCopyIsPass(int copyId, bool hasTimes)
    {
        if (hasTimes)
        {
            showTipMark = true;
        }
        else
        {
            // Judging again reads the lastTimes values held from the last fetch.
            JudgeCopyTipMark();
        }
    }

    private void JudgeCopyTipMark()
    {
        bool mark = false;
        if (_playerCopyListDto != null && _playerCopyListDto.copys != null)
        {
            int grade = PlayerModel.Instance.GetPlayerGrade();
            foreach (PlayerCopyDto dto in _playerCopyListDto.copys)
            {
                Copy copy = DataCache.getDtoByCls<Copy>(dto.copyId);
                // A copy with no Copy row counts on its times alone. Example: at grade 20, a copy
                // with lastTimes 1 and minGrade 25 is skipped, while one with lastTimes 2 and
                // minGrade 15 sets the mark and ends the loop.
                if (dto.lastTimes > 0 && (copy == null || copy.minGrade <= grade))
                {
                    mark = true;
                    break;
                }
            }
        }
        showTipMark = mark;
    }

    private bool _showTipMark = false;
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
