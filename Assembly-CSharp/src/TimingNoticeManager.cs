/*
 * Posts a random timed system notice to chat on a fixed cycle. Setup must run before anything is
 * shown: it loads the notices from DataCache, sorts them by id in descending order, and starts a
 * named cooldown. Each time the cooldown finishes, one notice goes to ChatController and the
 * cooldown restarts with the same interval.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules;

public class TimingNoticeManager {
	
	private readonly static TimingNoticeManager instance = new TimingNoticeManager();
	
	public static TimingNoticeManager Instance {
		get {
			return instance;
		}
	}
	
	public static readonly string TimingNoticeCoolDownName = "TimingNoticeManager_CoolDown";
	
	private List<com.obrevel.xy.modules.notice.data.TimingSystemNotice> _systemNotices;
	private long _intervalInMilliseconds;
	public long IntervalInMilliseconds {
		get {
			return _intervalInMilliseconds;
		}
	}

	public void Setup() {
		List<com.obrevel.xy.modules.notice.data.TimingSystemNotice> notices = DataCache.getArrayByClsWithoutSort<com.obrevel.xy.modules.notice.data.TimingSystemNotice>();
		if(notices == null) {
			Debug.LogError("notices == null !!!!!!!!");
			return;
		}
		notices.Sort(SortNotice);
		
		_systemNotices = notices;
		
		int minuteInterval = AppUtils.GetStaticConfigValue(XYStaticConfigs.TIMING_SYSTEMINFO_TIME, 15);
		// The config value is in minutes and defaults to 15, so 15 × 60000 = 900000 ms. Widening
		// to long before multiplying keeps large values from overflowing int.
		_intervalInMilliseconds = (long)minuteInterval * (long)60000;
		CoolDownManager.Instance.SetupCoolDown(TimingNoticeCoolDownName, IntervalInMilliseconds, null, OnCoolDownFinished);
	}

	private static int SortNotice(com.obrevel.xy.modules.notice.data.TimingSystemNotice a, com.obrevel.xy.modules.notice.data.TimingSystemNotice b) {
		return b.id - a.id;
	}

	private void OnCoolDownFinished() {
		string notice = PickOneOfTheTimingNoticesByRandom();
		if(!string.IsNullOrEmpty(notice)) {
			ChatController.Instance.ShowTimingSystemNotice(notice);
		}

		CoolDownManager.Instance.ChangeCoolDown(TimingNoticeCoolDownName, IntervalInMilliseconds);
	}

	public string PickOneOfTheTimingNoticesByRandom() {
		if(_systemNotices == null || _systemNotices.Count == 0) {
			return null;
		}
		
		// The int overload excludes its upper bound, so any index from 0 to Count − 1 can be
		// chosen.
		int randomIndex = UnityEngine.Random.Range(0, _systemNotices.Count);
		com.obrevel.xy.modules.notice.data.TimingSystemNotice systemNotice = _systemNotices[randomIndex];
		return systemNotice.desc;
	}
}
