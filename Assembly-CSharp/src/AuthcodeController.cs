/*
 * The input box's text is sent as typed; both callbacks only show a tip and leave the text in the
 * box. The close handler shuts the module.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

/// <summary>
/// 兑换码界面：兑换按钮把输入框里的兑换码发给服务器，服务器的结果或拒绝以提示显示
/// </summary>
public class AuthcodeController : MonoBehaviour
{
    public UIInput input;

    void OnGainBtn()
    {
        ServiceRequestAction.requestServer(AuthcodeService.gain(input.text), I18nMessagesManager.gettext("兑换中"), OnGainSuccess, OnGainFail);
    }

    void OnGainSuccess(GeneralResponse e)
    {
        TipManager.AddGreenTip(I18nMessagesManager.gettext("兑换成功"));
    }

    void OnGainFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    void OnCloseBtn()
    {
        ProxyAuthcodeModule.Close();
    }
}
