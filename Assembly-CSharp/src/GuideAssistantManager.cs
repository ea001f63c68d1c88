using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// Shows the little helper tips (LittleHelper rows) one at a time in the guide assistant panel: a tip is due once
/// the player reaches its grade, until it has been shown its times (at least once; the count is kept per player on
/// this machine). Tips with force come first. Clicking the tip's text marks it read for good; closing it puts it
/// off until the next login. The next due tip follows at once, and an upgrade looks again.
/// </summary>
public class GuideAssistantManager
{
	private static readonly GuideAssistantManager instance = new GuideAssistantManager();

	public static GuideAssistantManager Instance
	{
		get { return instance; }
	}

	private const string NEXT_TIP_TIMER = "GuideAssistantNextTip";

	// The shown tip's panel: it reads as null once destroyed, also when UIManager.CloseOtherModule closes every module.
	private GameObject _current;
	private List<int> _putOff = new List<int>();

	public void Setup()
	{
		_current = null;
		_putOff.Clear();
		PlayerModel.Instance.OnPlayerUpgrade -= OnPlayerUpgrade;
		PlayerModel.Instance.OnPlayerUpgrade += OnPlayerUpgrade;
		ShowNext();
	}

	private void OnPlayerUpgrade(XYPlayerDto dto)
	{
		ShowNext();
	}

	/// <summary>
	/// read is true when the player clicked the tip's text, false when the panel was closed.
	/// </summary>
	public void ProcessAssistantMessage(LittleHelper info, bool read)
	{
		_current = null;
		if (read)
		{
			PlayerPrefs.SetInt(GetKey(info), Mathf.Max(info.times, 1));
		}
		else if (!_putOff.Contains(info.id))
		{
			_putOff.Add(info.id);
		}
		// The answered tip's panel goes now, and the next tip opens in a new one once the caller has closed it.
		ProxyGuideAssistantModule.Close();
		CoolDownManager.Instance.SetupCoolDown(NEXT_TIP_TIMER, 0, null, ShowNext);
	}

	private void ShowNext()
	{
		if (_current != null || PlayerModel.Instance.GetPlayer() == null)
		{
			return;
		}
		LittleHelper next = null;
		List<LittleHelper> list = DataCache.getArrayByCls<LittleHelper>();
		if (list != null)
		{
			int grade = PlayerModel.Instance.GetPlayer().grade;
			foreach (LittleHelper info in list)
			{
				if (info.grade > grade || _putOff.Contains(info.id) || PlayerPrefs.GetInt(GetKey(info), 0) >= Mathf.Max(info.times, 1))
				{
					continue;
				}
				if (next == null || (info.force && !next.force))
				{
					next = info;
				}
			}
		}
		if (next == null)
		{
			return;
		}

		GameObject module = ProxyGuideAssistantModule.Open();
		if (module == null)
		{
			return;
		}
		_current = module;
		PlayerPrefs.SetInt(GetKey(next), PlayerPrefs.GetInt(GetKey(next), 0) + 1);
		module.GetComponentInChildren<BaseGuideAssistant>().Init(next);
	}

	private string GetKey(LittleHelper info)
	{
		return "LittleHelper_" + PlayerModel.Instance.GetPlayer().id + "_" + info.id;
	}
}
