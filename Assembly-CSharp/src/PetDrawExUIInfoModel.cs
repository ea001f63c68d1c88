using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// Singleton that raises the pet-draw tip mark while a free draw is left, and again when the free
/// draw's cool down runs out.
/// </summary>
public class PetDrawExUIInfoModel : BaseUIInfo
{
    public delegate void CallBackGetData(PlayerPetDrawDto dto);
    public CallBackGetData _callBackGetDataFinish;

    public delegate void CallBackTipMarkState(bool b);
    public CallBackTipMarkState _callBackTipMarkState;

    private const string FREE_DRAW_TIMER = "PetDrawFreeTimer";

    private PlayerPetDrawDto _playerPetDrawDto;
    private bool _needToServiceNext = true;

    private static readonly PetDrawExUIInfoModel instance = new PetDrawExUIInfoModel();

    public static PetDrawExUIInfoModel Instance
    {
        get { return instance; }
    }

    public override void GetDataByService(CallBackServiceFinish callBack)
    {
        base.GetDataByService(callBack);
        SendRequestToService(true, null);
    }

    /// <summary>
    /// Asks for the player's draw state; the data callback gets the reply.
    /// </summary>
    public void SendRequestToService(bool needToServiceNext = true, CallBackGetData callbackGetData = null)
    {
        _needToServiceNext = needToServiceNext;
        _callBackGetDataFinish = callbackGetData;
        ServiceRequestAction.requestServer(PetDrawService.enter(), I18nMessagesManager.gettext("进入轩辕台"),
            OnEnterSuccess, OnEnterFail);
    }

    private void OnEnterSuccess(GeneralResponse e)
    {
        _playerPetDrawDto = e as PlayerPetDrawDto;
        JudgeFreeDraw();
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
        if (_callBackGetDataFinish != null)
        {
            _callBackGetDataFinish(_playerPetDrawDto);
        }
    }

    private void OnEnterFail(ErrorResponse e)
    {
        if (_needToServiceNext)
        {
            CallBackWhenSerivceFinish();
        }
    }

    /// <summary>
    /// The mark is on while a free draw is left; a running cool down turns it on when it ends.
    /// </summary>
    private void JudgeFreeDraw()
    {
        if (_playerPetDrawDto == null)
        {
            showTipMark = false;
            return;
        }
        showTipMark = _playerPetDrawDto.normalRemainFreeTimes > 0 || _playerPetDrawDto.advanceRemainFreeTimes > 0;
        if (!showTipMark && _playerPetDrawDto.normalFreeCd > 0)
        {
            BeginSetupTime(_playerPetDrawDto.normalFreeCd * 1000, null);
        }
    }

    public delegate void CallBackTimeFinish();

    /// <summary>
    /// Starts (or restarts) the free draw's cool down of time ms; at its end the mark goes on and
    /// the callback runs.
    /// </summary>
    public void BeginSetupTime(int time, CallBackTimeFinish callBack)
    {
        if (CoolDownManager.Instance.IsCoolDownExist(FREE_DRAW_TIMER))
        {
            CoolDownManager.Instance.CancelCoolDown(FREE_DRAW_TIMER);
        }
        showTipMark = false;
        CoolDownManager.Instance.SetupCoolDown(FREE_DRAW_TIMER, time, null, delegate()
        {
            showTipMark = true;
            if (callBack != null)
            {
                callBack();
            }
        });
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

    public override void ClearData()
    {
        base.ClearData();
        _playerPetDrawDto = null;
        _callBackGetDataFinish = null;
        showTipMark = false;
    }
}
