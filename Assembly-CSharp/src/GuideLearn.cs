/*
 * Shows a guide icon for an incoming PvP sparring invite, keeps it alive for the notice's
 * remaining time, and opens an accept/reject confirm window on click. setData must be called with
 * the notify before any click, since the click handler and both window callbacks read the stored
 * inviter. The timer counts _time down and greys the icon while InEscortMark is set.
 */
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.services;

public class GuideLearn :BaseGuideIconTipAction
{
	private PvpInviteNotify _notify;

	private MonoTimer _timer;

	private int _time = 0;

	public GuideLearn()
	{

	}

	override protected void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideLearnButton", "OnGuideLearn", false);
	}
	public void setData(PvpInviteNotify notify)
	{
		_notify = notify;

		// A remainTime of zero or less starts no countdown; any running timer is stopped and the
		// icon stays until clicked or destroyed.
		if(_notify.remainTime > 0)
		{
			_time = _notify.remainTime;
            startTimer();
        }
        else
        {
			StopTimer();
		}
	}

	private void OnGuideLearn()
	{
		if (MissionGuidePathFinder.Instance.InEscortMark)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("问途中无法参战"));
			return;
		}
		if ( PlayerModel.Instance.CheckAutoHangUp() )
		{
			return;
		}

		// The icon is removed before the window opens, but _notify is not cleared, so both
		// callbacks can still read the inviter id.
		DestroyIt();

		GameObject heroGo = WorldManager.Instance.GetHeroView();
		if (heroGo != null)
			heroGo.GetComponent<PlayerView>().StopAndIdle();
        string info = AppUtils.toText(I18nMessagesManager.gettext("{}向你发出了切磋申请,是否迎战？"), _notify.inviter.nickname);
		WindowManager.openConfirmWindowUserDefault(info, I18nMessagesManager.gettext("应战"), delegate()
		{
			ServiceRequestAction.requestServer(PvpService.echoInvite(_notify.inviter.id, true), string.Empty);
		}, I18nMessagesManager.gettext("拒绝"), delegate()
		{
			ServiceRequestAction.requestServer(PvpService.echoInvite(_notify.inviter.id, false), string.Empty);
		}, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false);
	}
	
	private void startTimer()
	{
		// Only the first call creates a timer; a later setData with time left only resets _time on
		// the running timer.
		if(_timer == null)
		{
			_timer = TimerManager.GetTimer("GuideLearn");
            _timer.Setup2Time(1f, new MonoTimer.MonoTimeEventHandler(this.onTimer));
			_timer.Play();
		}
	}
	
	private void onTimer()
	{
		// Each tick removes one unit, so with remainTime 3 the icon is destroyed on the third
		// tick.
		_time--;
		if(_time <= 0)
		{
			DestroyIt();
			return;
		}

		if (MissionGuidePathFinder.Instance.InEscortMark)	//保镖任务更换
		{
			if (_guideSprite.spriteName=="guide_learn")
			{
				_guideSprite.spriteName = "guide_learn_gray";
			}
			return;
		}
		else
		{
			if (_guideSprite.spriteName != "guide_learn")
			{
                _guideSprite.spriteName = "guide_learn";
			}
		}
	}

    private void StopTimer()
    {
        if (_timer != null)
        {
            _timer.Stop();
            _timer.RemoveHandler(new MonoTimer.MonoTimeEventHandler(this.onTimer));
            TimerManager.RemoveTimer(_timer);
            _timer = null;
        }
    }

    override public void DestroyIt()
    {
        StopTimer();
        if (_guideButtonMessage != null)
        {
            GameObject.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }

        Finish();
        GuideManager.Instance.UpdateGuideIconPosition();
    }
}
