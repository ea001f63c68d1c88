/*
 * On a LogonNotify, hands its challengeRankReward to GuideManager.ActiveChallengeAwards; no other
 * field of the notify is read.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;
/// <summary>
/// 登录通知
/// </summary>
public class LogonNotifyListener :BaseDtoListener {
    public LogonNotifyListener () {
	}
	
    protected override Type getDtoClass () {
		return typeof(LogonNotify);
	}
	
	public override void process(object dto)
	{
	    LogonNotify logonNotify = dto as LogonNotify;
        GuideManager.Instance.ActiveChallengeAwards(logonNotify.challengeRankReward);
    }
}
