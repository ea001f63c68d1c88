/*
 * Shows a challenge-invite guide button with a countdown, and on click asks the player to accept
 * or refuse the invite. setData stores the notify and starts a one-second timer when remainTime is
 * positive. Each tick decrements _time and destroys the tip at zero; otherwise it greys the icon
 * sprite while escort pathing is active and restores it afterwards. A click is refused during
 * escort or auto hang-up. Otherwise the tip is destroyed, the hero stops and idles, and the
 * confirm window sends echoInvite with true or false for the inviter. DestroyIt stops and removes
 * the timer before it removes the button and finishes.
 */
using cn.gecko.player.msg;

using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;

public class GuideChallenge : BaseGuideIconTipAction
{
	private ChallengeInviteNotify _notify;

	private MonoTimer _timer;
	private int _time;

	public GuideChallenge()
        : base()
	{
	}

    protected override void DoExcute() {
		AddGuideTip("Prefabs/Guide/GuideChallengeButton", "OnGuideChallenge");
	}

	public void setData(ChallengeInviteNotify notify){
		_notify = notify;
		// A remainTime of zero or less stops any running timer instead of starting one.
		if(_notify.remainTime > 0)
		{
			_time = _notify.remainTime;
			startTimer();
		}else{
			StopTimer();
		}
	}
	
	private void OnGuideChallenge() {
		if(MissionGuidePathFinder.Instance.InEscortMark){
			TipManager.AddRedTip(I18nMessagesManager.gettext("问途中无法参战"));
			return;
		}
		
		if(PlayerModel.Instance.CheckAutoHangUp())
		{
			return;
		}
		
		DestroyIt();
		
		UnityEngine.GameObject obj = WorldManager.Instance.GetHeroView();
		if (obj != null)
		{
			obj.GetComponent<PlayerView>().StopAndIdle();
		}
		
		WindowManager.openConfirmWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("{}(Lv{})在乾坤斗阵向你发出了手动挑战请求"), new object[] { _notify.inviter.nickname, _notify.inviter.grade.ToString() }), I18nMessagesManager.gettext("应战"), delegate()
                {
			ServiceRequestAction.requestServer(ChallengeService.echoInvite(_notify.inviter.id, true));
		}, I18nMessagesManager.gettext("拒绝"), delegate()
                {
			ServiceRequestAction.requestServer(ChallengeService.echoInvite(_notify.inviter.id, false));
		});
	}

	private void startTimer(){
		// A second setData while the timer runs only resets _time and registers no extra handler.
		if(_timer == null)
		{
			_timer = TimerManager.GetTimer("GuideChallenge");
			_timer.Setup2Time(1.0f, onTimer);
			_timer.Play();
		}
	}
	
	private void onTimer(){
		// Example: remainTime 3 counts 2, 1, 0, so DestroyIt runs on the third tick.
		_time -- ;
		if(_time <= 0)
		{
			DestroyIt();
		}else{
			if(MissionGuidePathFinder.Instance.InEscortMark){
				if(_guideSprite.spriteName == "guide_challenge")
					_guideSprite.spriteName = "guide_challenge_gray";
			}else if(_guideSprite.spriteName != "guide_challenge")
				_guideSprite.spriteName = "guide_challenge";
		}
	}
	
	private void StopTimer(){
		if(_timer != null){
			_timer.Stop();
			_timer.RemoveHandler(onTimer);
			TimerManager.RemoveTimer(_timer);
			_timer = null;
		}
	}

	public override void DestroyIt(){
		StopTimer();
		if (_guideButtonMessage != null){
			UnityEngine.Object.DestroyImmediate(_guideButtonMessage.gameObject);
			_guideButtonMessage = null;
		}
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
