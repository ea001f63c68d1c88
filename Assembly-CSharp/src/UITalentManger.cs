/*
 * A singleton that caches the player's talent records from the server and answers grade and point
 * queries for the talent view. Setup builds a per-talent maximum grade table from config and sends
 * the enter request. Its reply fills the id-to-record dictionary, the reset count and the used
 * points, then calls onTalentEnterNotify. Upgrade and reset replies change the same dictionary and
 * points, then call onTalentInfoUpdate or onTalentInfoReset. Each callback is a single delegate
 * field that the current view assigns and clears.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

public class UITalentManger
{
	/// <summary>
	/// 初始化通知获取天赋页面数据
	/// </summary>
	/// <param name="dto_"></param>
	public delegate void OnTalentEnterNotify(PlayerTalentDto dto_);
	public OnTalentEnterNotify onTalentEnterNotify = null;

	/// <summary>
	///  TalentGrade升级通知
	/// </summary>
	/// <param name="bodyDto"></param>
	public delegate void OnTalentInfoUpdate(PlayerTalentBodyDto bodyDto);
	public OnTalentInfoUpdate onTalentInfoUpdate = null;

	public delegate void OnTalentInfoReset();
	public OnTalentInfoReset onTalentInfoReset = null;

	/// <summary>
	/// Stays null until the first enter reply; HasData and every lookup test this.
	/// </summary>
	private Dictionary<int, PlayerTalentBodyDto> mPlayerTalentDtoDict = null;
	/// <summary>
	/// Maps talent id to its highest grade number. Built once, on the first Setup.
	/// </summary>
	private Dictionary<int, int> mMaxGradeDict = null;
	private int mUsedTalentPoints = 0;
	private int mResetCount = 0;

	private static readonly UITalentManger instance = new UITalentManger();
	public static UITalentManger Instance
	{
		get { return instance; }
	}

	/// <summary>
	/// 请求重置次数,小于1则免费
	/// </summary>
	public int ResetCount
	{
		get
		{
			return mResetCount;
		}
	}

	/// <summary>
	/// 天赋已用点数
	/// </summary>
	public int UsedTalentPoints
	{
		get
		{
			return mUsedTalentPoints;
		}
	}

	public bool HasData
	{
		get
		{
			return (mPlayerTalentDtoDict != null);
		}
	}

	/// <summary>
	/// The table is built only on the first call, but every call sends a new enter request.
	/// </summary>
	public void Setup()
	{
		if (mMaxGradeDict == null)
		{
			InitMaxGradeDict();
		}

		ServiceRequestAction.requestServer(TalentService.enter(), string.Empty,
		OnTalentRequestSuccessed);
	}

	void InitMaxGradeDict()
	{
		Dictionary<int, Talent> allTalents = DataCache.getDicByCls<Talent>();
		if (allTalents == null)
		{
			Debug.LogError("allTalents == null");
			return;
		}

		// Chains are walked from talent.gradeId; a talent with gradeId 0 gets maximum 0.
		mMaxGradeDict = new Dictionary<int, int>(allTalents.Count + 1);
		foreach (var kv in allTalents)
		{
			Talent talent = kv.Value;
			int maxGradeValue = 0;
			int nextTalentGradeId = talent.gradeId;

			while (nextTalentGradeId != 0)
			{
				TalentGrade nextGrade = DataCache.getDtoByCls<TalentGrade>(nextTalentGradeId);

                maxGradeValue = nextGrade.grade;
				nextTalentGradeId = nextGrade.nextId;
			}
			mMaxGradeDict.Add(talent.id, maxGradeValue);
		}
	}

	void OnTalentRequestSuccessed(GeneralResponse e)
	{
		Debug.LogWarning("***** TalentEnter Successed! *****");
		PlayerTalentDto dto = e as PlayerTalentDto;

		// Each enter reply replaces the whole dictionary; Add throws if the reply repeats an id.
		mPlayerTalentDtoDict = new Dictionary<int, PlayerTalentBodyDto>();
		List<PlayerTalentBodyDto> bodyDtoList = dto.talents;

		int length = bodyDtoList.Count;
		for (int i = 0; i < length; i++)
		{
			PlayerTalentBodyDto bodyDto = bodyDtoList[i];
			mPlayerTalentDtoDict.Add(bodyDto.id, bodyDto);
		}

		mResetCount = dto.count;

		UpdateUsedTalentPoints();
		// The guide check runs after the used points are recomputed, because it reads
		// UsedTalentPoints.
		HandleTalentGuide();

		if (onTalentEnterNotify != null)
		{
			onTalentEnterNotify.Invoke(dto);
		}
		
	}

	void OnUpgradeTalentSuccessed(GeneralResponse e)
	{
		PlayerTalentBodyDto dto = e as PlayerTalentBodyDto;
		int talentId = dto.id;

		// An upgrade arriving before any enter reply is not stored, but the callback still fires.
		if (mPlayerTalentDtoDict != null)
		{
			if (!mPlayerTalentDtoDict.ContainsKey(talentId))
			{
				mPlayerTalentDtoDict.Add(talentId, dto);
			}
			else
			{ 
				// 更新内容
				mPlayerTalentDtoDict[talentId] = dto;
			}
		}

		UpdateUsedTalentPoints();

		if (onTalentInfoUpdate != null)
		{
			onTalentInfoUpdate.Invoke(dto);
		}
	}

	/// <summary>
	/// The local reset count is raised so the view's next reset price uses it; all records are
	/// dropped, so used points become 0.
	/// </summary>
	void OnResetTalentSuccessed(GeneralResponse e)
	{
		// 重置次数
		mResetCount++;
		// 清除字典天赋数据
		mPlayerTalentDtoDict.Clear();

		UpdateUsedTalentPoints();
		if (onTalentInfoReset != null)
		{
			onTalentInfoReset.Invoke();
		}
	}

	public void RequestTalentUpdate(int talentId_)
	{
		ServiceRequestAction.requestServer(TalentService.upgrade(talentId_), "upgrading,please wait...",
		OnUpgradeTalentSuccessed);
	}

	public void RequestTalentReset()
	{
		ServiceRequestAction.requestServer(TalentService.reset(), "reseting,please wait...",
		OnResetTalentSuccessed);
	}


	/// <summary>
	///  根据天赋Id获取天赋最大等级数
	/// </summary>
	/// <param name="talentId_"></param>
	/// <returns></returns>
	int GetMaxGradeByTalentId(int talentId_)
	{
		// -1 means the table was not built and -2 an unknown id; either value then appears as the
		// maximum in labels.
		if (mMaxGradeDict == null)
		{
			Debug.LogError(" mMaxGradeDict == null");
			return -1;
		}

		if (!mMaxGradeDict.ContainsKey(talentId_))
		{
			Debug.LogError(String.Format("the talentId({0}) is not exist.", talentId_));
			return -2;
		}

		return mMaxGradeDict[talentId_];
	}

	/// <summary>
	/// 是否可以提升
	/// </summary>
	/// <param name="talentId_">天赋id</param>
	public bool CanUpgrade(int talentId_)
	{
		// No record is treated as an unlearned talent whose first grade is still available.
		PlayerTalentBodyDto dto = GetTalentBodyByTalentId(talentId_);
		if (dto == null)
		{
			// dto == null  equals  grade==tagent.gradeId
			return true;
		}

		TalentGrade grade = dto.grade;
		// The talent can be upgraded only while the current grade links to a next grade.
		bool canUpgradeFlag = grade.nextId != 0;
		return canUpgradeFlag;
	}

	/// <summary>
	///  获取当前天赋等级（未配置更高天赋前提下）
	/// </summary>
	/// <param name="talentId_"></param>
	/// <returns></returns>
	public int GetCurrentGradeByTalentId(int talentId_)
	{
		PlayerTalentBodyDto dto = GetTalentBodyByTalentId(talentId_);
		if (dto == null)
		{
			return 0;
		}

		TalentGrade grade = dto.grade;
		return grade.grade;
	}

	/// <summary>
	/// 获取天赋名称和等级（$talentName + $grade)
	/// </summary>
	/// <param name="bodyDto_"></param>
	/// <returns></returns>
	public string GetTalentNameWithGrade(PlayerTalentBodyDto bodyDto_)
	{
		if (bodyDto_ == null)
		{
			return null;
		}

		// Current grade comes from the record and maximum from the table, e.g. "Name (2/5)".
		int currentGradeValue = bodyDto_.grade.grade;
		int nextGardeValue = GetMaxGradeByTalentId(bodyDto_.id);
		string name = string.Format("{0} ({1}/{2})", bodyDto_.talent.name, currentGradeValue, nextGardeValue);
		return name;
	}

	public string GetTalentNameWithGrade(int talentId_)
	{
		if (mPlayerTalentDtoDict == null || !mPlayerTalentDtoDict.ContainsKey(talentId_))
		{
			return null;
		}

		return GetTalentNameWithGrade(mPlayerTalentDtoDict[talentId_]);
	}

	/// <summary>
	/// 获取天赋的零始化名称(0 - maxGradeValue)
	/// </summary>
	/// <param name="talentId_"></param>
	/// <returns></returns>
	public string GetTalentZeroName(int talentId_)
	{
		Talent talent = DataCache.getDtoByCls<Talent>(talentId_);
		if (talent != null)
		{
			int maxGradeValue = GetMaxGradeByTalentId(talentId_);
			string name = string.Format("{0} ({1}/{2})", talent.name, 0, maxGradeValue);
			return name;
		}
		return null;
	}

    #region Helper Methods

    /// <summary>
    ///  根据天赋Id获取身体
    /// </summary>
    /// <param name="talentId_"></param>
    /// <returns></returns>
    private PlayerTalentBodyDto GetTalentBodyByTalentId(int talentId_)
	{
		if (mPlayerTalentDtoDict == null || !mPlayerTalentDtoDict.ContainsKey(talentId_))
		{
			return null;
		}

		return mPlayerTalentDtoDict[talentId_];
	}

	/// <summary>
	/// 更新已经用的天赋点值
	/// </summary>
	private void UpdateUsedTalentPoints()
	{
		if (mPlayerTalentDtoDict == null)
		{
			mUsedTalentPoints = 0;
			return;
		}

		int usedPoints = 0;
		foreach(var kv in mPlayerTalentDtoDict)
		{
			PlayerTalentBodyDto dto = kv.Value;
			
			// Used points for one talent: walk from talent.gradeId until reaching the record's
			// gradeId, keeping the needPoint of the last grade passed. With chain g1(need
			// 1)→g2(need 3)→g3, a record at g3 counts 3 and one at g1 counts 0.
			int requestGradeId = dto.gradeId;
			TalentGrade tg = null;
			int tgId = dto.talent.gradeId;
			int needPoints = 0;

			while (tgId != 0 && tgId != requestGradeId)
			{
				tg = DataCache.getDtoByCls<TalentGrade>(tgId);
				if (tg == null)
				{
					Debug.LogError(String.Format("gradeId={0} is failed!", tgId));
					// A missing grade stops the walk but keeps the points found so far.
					break;
				}

				needPoints = tg.needPoint;
				tgId = tg.nextId;
			}
			usedPoints += needPoints;
			
		}

		mUsedTalentPoints = usedPoints;
	}

    #endregion

    #region Public Methods

    /// <summary>
    /// 处理玩家级别变化
    /// </summary>
    public void HandlePlayerGradeUpdate() {
        // Called when the player levels up, so the talent guide can turn on.
        HandleTalentGuide();
    }


	/// <summary>
	/// 根据条件提示开启功能
	/// </summary>
	private void HandleTalentGuide()
	{
		// The guide is turned on at exactly level 10, or above 10 with at least 3 points left;
		// this method never turns it off.
		int maxPoints = PlayerModel.Instance.GetPlayer().expGrade.talentPoint;
		int restPoints = maxPoints - UsedTalentPoints;

		int playerLevel = PlayerModel.Instance.GetPlayer().grade;

		// 玩家刚到10级，或10级以上且剩余天赋点足够时，开启天赋提示
		if (playerLevel == 10 || (playerLevel > 10 && restPoints >= 3))
		{
			GuideManager.Instance.ActiveGuideOpenTalent(true);
		}
	}

	#endregion
}
