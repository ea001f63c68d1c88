/// <summary>
/// 界面提示信息模型的基类（如延维塔可挑战、妖灵可学技能的红点）：GetDataByService 向服务器取数据，
/// 取完后调用 CallBackWhenSerivceFinish 通知调用者，ClearData 在重新登录时清空数据。
/// </summary>
public class BaseUIInfo
{
    /// <summary>
    /// Held until the first call-back or ClearData. Once it is cleared, finishing a request calls
    /// nobody.
    /// </summary>
    protected CallBackServiceFinish _callBackServiceFinish;

    public virtual void GetDataByService(CallBackServiceFinish callBack)
    {
        _callBackServiceFinish = callBack;
    }

    /// <summary>
    /// 数据取完，回调一次
    /// </summary>
    protected void CallBackWhenSerivceFinish()
    {
        // The field is cleared before the call, so the callback runs at most once, even if it
        // starts a request that stores a new callback.
        CallBackServiceFinish callBack = _callBackServiceFinish;
        _callBackServiceFinish = null;
        if (callBack != null)
        {
            callBack();
        }
    }

    public virtual void ClearData()
    {
        _callBackServiceFinish = null;
    }
}
