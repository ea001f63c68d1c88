/*
 * Acts on the reply to a PVP invitation. Code 1 asks the server to start the fight and plays the
 * returned GameVideo, and code 2 shows a refusal tip. Both paths close the window whose handle is
 * in TipsWinID when that handle is nonzero.
 */
using System;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.game.dto;

public class PvpInviteResultDtoListener: BaseDtoListener
{
    /// <summary>
    /// Holds the handle of the tip window to close; it is not assigned anywhere in this class
    /// beyond its initial 0, and a value of 0 means no window is closed.
    /// </summary>
    public static int TipsWinID = 0;

    protected override Type getDtoClass()
    {
        return typeof(PvpInviteResultDto);
    }
    public override void process(object notify)
    {
        var resultDto = notify as PvpInviteResultDto;
        // Any code other than 1 or 2 does nothing.
        if (resultDto.code == 1)
        {
            // The delegate runs when the server responds, so TipsWinID is read at that moment
            // rather than when this result arrived.
            ServiceRequestAction.requestServer(PvpService.pvp(resultDto.targetId),
            I18nMessagesManager.gettext("开始战斗"),
            delegate(cn.gecko.broadcast.GeneralResponse e)
            {
                var video = e as GameVideo;
                if (TipsWinID != 0)
                {
                    WindowManager.CloseViewByWindowHandleID(TipsWinID);
                }
                BattleManager.Instance.PlayBattle(video);
            });
        }
        else if (resultDto.code == 2)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("对方拒绝了您的切磋邀请"), -68);
            if (TipsWinID != 0)
            {
                WindowManager.CloseViewByWindowHandleID(TipsWinID);
            }
        }
    }
}
