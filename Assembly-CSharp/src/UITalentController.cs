/*
 * Controls the talent panel. Init spawns the item prefab, fills the type popup, clears the detail
 * area and points the shared UITalentManger callbacks at this view; OnDestroy unhooks them.
 * Choosing a type rebuilds a radio list of that type's talents that the player's level allows.
 * Checking an item draws that talent's grade ladder with SetDetailDescription. The upgrade and
 * reset buttons confirm and then ask the manager to contact the server; the manager's callbacks
 * relabel items and call Refresh to redraw details and remaining points.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.obrevel.xy.modules.player.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;
using System.Text;
using com.obrevel.xy.services;

public class UITalentController : UIViewController
{
	public  UITable _talentTable = null;
	public  UITable _talentGradeTable = null;
	/// <summary>
	/// -1 means nothing is selected; Refresh, the upgrade button and ClearAllTalentGradeStatus all
	/// test for it.
	/// </summary>
	private int _selectedTalentId = -1;
	/// <summary>
	/// Holds list items for the currently loaded type only, keyed by talent id; null until the
	/// first LoadTalent.
	/// </summary>
	private IDictionary<int, TalentItem> _talentItemDict = null;
	/// <summary>
	/// Item names are zero-padded to this width so the sorted table orders them numerically, e.g.
	/// id 42 becomes "0000000042".
	/// </summary>
	public const int TalentIDLength = 10;

	/// <summary>
	/// Maps the localized popup text back to talent types 1 to 4.
	/// </summary>
	private  Dictionary<string, int> _talentNameToTypeMap;
	public Transform _radioButtonRoot = null;
	public UIPopupList _popupList = null;
	public UIScrollBar _scrollBar = null;
	public UILabel _talentName = null;
	public UILabel _talentDetailDescListLabel = null;
	public UILabel _talentLabel = null;
	public UIDraggablePanel _gradeDraggablePanel = null;
	/// <summary>
	/// 还剩天赋点
	/// </summary>
	private int mOverTalentPoints = 0;

	/// <summary>
	/// This is the singleton that holds player talent data and sends the requests.
	/// </summary>
	private UITalentManger mTalentManager = null;
	/// <summary>
	/// The template cloned for every list item in LoadTalent.
	/// </summary>
	private GameObject mTalentCheckItemPrefab = null;
    


	protected override void Init()
	{
		base.Init();

		// 加载天赋刷卡预设件到 对象池
		mTalentCheckItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab
		(
			"Prefabs/Module/MainView/TabView/TabPlayerContent/TalentUI/TalentCheckItem"
	    ) as GameObject;

		mTalentManager = UITalentManger.Instance;
		InitPopupListAndTalentNameToTypeMap();
		// 清除之前遗留天赋信息
		ClearAllTalentGradeContent();
		SetRestTalentPoints();
		// 关闭功能开启提示
		GuideManager.Instance.ActiveGuideOpenTalent(false);
		// The enter reply is only awaited while the manager has no data; once it has data,
		// LoadTalent reads current grades from it directly.
		if (!mTalentManager.HasData)
		{
			mTalentManager.onTalentEnterNotify = OnTalentEnterNotify;
		}
		// These fields are plain assignments, not additions, so only the most recently initialised
		// controller receives updates.
		mTalentManager.onTalentInfoUpdate = OnTalentInfoUpdate;
		mTalentManager.onTalentInfoReset = OnTalentInfoReset;
	}
	

	/// <summary>
	/// Clearing the callbacks stops the singleton from calling into this destroyed view.
	/// </summary>
	void OnDestroy()
	{
		mTalentManager.onTalentEnterNotify = null;
		mTalentManager.onTalentInfoUpdate = null;
		mTalentManager.onTalentInfoReset = null;
		mTalentManager = null;
	}

	void InitPopupListAndTalentNameToTypeMap()
	{
		_talentNameToTypeMap = new Dictionary<string, int>(5);
		_popupList.items.Clear();

		string talentName_1 = I18nMessagesManager.gettext("基础天赋");
		string talentName_2 = I18nMessagesManager.gettext("兵家天赋");
		string talentName_3 = I18nMessagesManager.gettext("天命天赋");
		string talentName_4 = I18nMessagesManager.gettext("乐府天赋");

		// Each number matches Talent.type as tested in LoadTalent, and popup entries are added in
		// the same order.
		_talentNameToTypeMap.Add(talentName_1, 1);
        _popupList.items.Add(talentName_1);
		_talentNameToTypeMap.Add(talentName_2, 2);
		_popupList.items.Add(talentName_2);
		_talentNameToTypeMap.Add(talentName_3, 3);
		_popupList.items.Add(talentName_3);
		_talentNameToTypeMap.Add(talentName_4, 4);
		_popupList.items.Add(talentName_4);
    }

	#region Net Event Callback Methods
	void OnTalentEnterNotify(PlayerTalentDto dto)
	{
		GameDebuger.Log("==Talent Enter Successed==");

		// A null entry returns at once, so later talents and the Refresh are skipped.
		for (int i = 0, length = dto.talents.Count; i < length; i++)
		{
			PlayerTalentBodyDto bodyDto = dto.talents[i];
			if (bodyDto == null)
			{
				Debug.LogError("currentTalent == null!!!");
				return;
			}

			UpdatePlayerBodyView(bodyDto);
		}

		Refresh();		
	}

	void OnTalentInfoUpdate(PlayerTalentBodyDto bodyDto_)
	{
		if (bodyDto_ == null)
		{
			return;
		}
		
		UpdatePlayerBodyView(bodyDto_);
		Refresh();
	}


	/// <summary>
	/// Every listed item is relabelled "name (0/max)", matching the manager's cleared records.
	/// </summary>
	void OnTalentInfoReset()
	{
		string str = null;
		foreach (var kv in _talentItemDict)
		{
			TalentItem item = kv.Value;
			str = mTalentManager.GetTalentZeroName(item.talentId);
			item.setContent(str);
		}	

		Refresh();
	}
	#endregion

	/// <summary>
	///更新玩家身体对应的天赋信息
	/// </summary>
	/// <param name="talentBodyDto_"></param>
	private void UpdatePlayerBodyView(PlayerTalentBodyDto talentBodyDto_)
	{
		string content = mTalentManager.GetTalentNameWithGrade(talentBodyDto_);

		// Items exist only for the loaded type, so updates for talents of other types change no
		// label here.
		if (_talentItemDict != null && _talentItemDict.ContainsKey(talentBodyDto_.id))
		{
			TalentItem item = _talentItemDict[talentBodyDto_.id];
			item.setContent(content);
		}

	}

	/// <summary>
	/// 获取天赋的最高等级值
	/// </summary>
	/// <param name="talentId_">天赋id</param>
	/// <returns></returns>
	int GetTalentMaxGrade(int talentId_)
	{
		// The grade chain is followed from talent.grade through nextId until 0, returning the last
		// grade number; a chain 1→2→3 gives 3. An unknown talent returns -1.
		Talent talent = DataCache.getDtoByCls<Talent>(talentId_);
		if (talent == null)
		{
			return -1;
		}

		int maxGradeValue = talent.grade.grade;
		int nextTalentGradeId = talent.grade.nextId;

		while (nextTalentGradeId != 0)
		{
			TalentGrade nextGrade = DataCache.getDtoByCls<TalentGrade>(nextTalentGradeId);
			maxGradeValue = nextGrade.grade;
			nextTalentGradeId = nextGrade.nextId;
		}

		return maxGradeValue;
	}

	#region Private Views Operating Methods
	/// <summary>
	/// 清除界面所有的天赋标签
	/// </summary>
	private void ClearAllTalentItems()
	{
		TalentItem[] items = _talentTable.GetComponentsInChildren<TalentItem>();

		for (int i = 0, length = items.Length; i < length; i++)
		{
			GameObject.Destroy(items[i].gameObject);
		}
	}

	/// <summary>
	/// 根据类型加载天赋
	/// </summary>
	/// <param name="type_"></param>
	private void LoadTalent(int type_)
	{
		// 获取主玩家获得该天赋的等级段
		int playerGrade = PlayerModel.Instance.GetPlayer().grade;

		// 清除原有列表
		Dictionary<int, Talent> talentDict = DataCache.getDicByCls<Talent>();
		if (talentDict == null)
		{
			Debug.LogError("talentDict == null");
			return;
		}

		// Old items are destroyed before the dictionary is cleared and refilled.
		ClearAllTalentItems();

		if (_talentItemDict == null)
		{
			_talentItemDict = new Dictionary<int, TalentItem>();
		}

		_talentItemDict.Clear();
		GameObject talentCheckItemPrefab = mTalentCheckItemPrefab;
		foreach (var kv in talentDict)
		{
			Talent talent = kv.Value;

			if (talent.type != type_)
			{
				continue;
			}

			// Talents whose playerGarde is above the player's level are left out.
			if (playerGrade < talent.playerGarde)
			{
				continue;
			}

			GameObject itemObj = Utility.AddChild(_talentTable.gameObject, talentCheckItemPrefab);

			String talentIdStr = talent.id.ToString();
			itemObj.name = String.Format("{0}", talentIdStr.PadLeft(TalentIDLength, '0'));
			string talentName = mTalentManager.GetTalentNameWithGrade(talent.id);

			// A null name means the player has no record for this talent, so the label shows 0
			// over the maximum from config.
			if (talentName == null)
			{
				talentName = String.Format("{0} ({1}/{2})", talent.name, 0, GetTalentMaxGrade(talent.id));
			}

			// 通过天赋Item设置名字
			TalentItem talentItem = itemObj.GetComponent<TalentItem>();
			// Each item reports its toggles back through OnTalentItemActive.
			talentItem.OnTalentItemActive = OnTalentItemActive;
			talentItem.talentId = talent.id;
			talentItem.setContent(talentName);

			// 钩上UIChexBox部件上的radioButtonRoot
			UICheckbox ckeckBox = itemObj.GetComponent<UICheckbox>();
			// Sharing one radioButtonRoot makes the checkboxes behave as one radio group, so at
			// most one is checked.
			ckeckBox.radioButtonRoot = _radioButtonRoot;

			_talentItemDict.Add(talent.id, talentItem);
		}

		// Sorting uses the padded names set above.
		_talentTable.sorted = true;
		_talentTable.repositionNow = true;

		// 释放不需要的gameObj
		talentCheckItemPrefab = null;
	}

	/// <summary>
	/// 下拉选项调用函数
	/// </summary>
	/// <param name="selectedItem_">选中的天赋类型名称</param>
	private void OnSelectionChange(string selectedItem_)
	{
		int type = 0;
		// Unknown text or type 0 leaves the list unchanged.
		if (_talentNameToTypeMap.TryGetValue(selectedItem_, out type) && type != 0)
		{
			ClearAllTalentGradeStatus();
			LoadTalent(type);
		}
	}

	/// <summary>
	/// 刷新显示新旧角色信息
	/// </summary>
	private void Refresh()
	{
		// Details are redrawn only when a talent is selected; remaining points are redrawn every
		// time.
		if (_selectedTalentId != -1)
		{
			Talent talent = DataCache.getDtoByCls<Talent>(_selectedTalentId);
			if (talent == null)
			{
				Debug.LogError((String.Format("_selectedTalentId=>{0} is not exist!", _selectedTalentId)));
				return;
			}

			SetDetailDescription(ref talent);
		}

		// 刷新剩余天赋值
		SetRestTalentPoints();
	}

	/// <summary>
	/// talent选项点击
	/// </summary>
	/// <param name="talentId_"></param>
	/// <param name="checked_"></param>
	private void OnTalentItemActive(Int32 talentId_, Boolean checked_)
	{
		// Every toggle clears the selection first, so an uncheck leaves nothing selected.
		ClearAllTalentGradeStatus();

		if (checked_)
		{
			Talent talent = DataCache.getDtoByCls<Talent>(talentId_);
			if (talent == null)
			{
				Debug.LogError((String.Format("talentId=>{0} is not exist!", talentId_)));
				return;
			}

			 _talentName.text = talent.name;
			 SetDetailDescription(ref talent);
			 // The selection is stored after drawing; SetDetailDescription has already replaced
			 // the name text with name plus grades.
			 _selectedTalentId = talentId_;
		}
	}

	void SetDetailDescription(ref Talent talent_)
	{
		if (talent_ == null)
		{
			Debug.LogError("talent_ == null");
			return;
		}

		// 刷新描述
		 StringBuilder sb = new StringBuilder();

		// 显示天赋的描述信息
		if (! string.IsNullOrEmpty(talent_.description))
		{
            sb.AppendFormat("[FF9700]{0}[-]", talent_.description);
        }
		int talentGradeId = talent_.gradeId;
		// 得到当前已经升级的Grade值
		int hasUpgradeValue = 0; 
		// 现有升级天赋所需的点值
		int hasNeedPoingValue = 0 ;
		int maxGradeValue = 0;

		// The current grade is 0 when the player has no record, and max stays at that value if the
		// chain is empty.
		hasUpgradeValue = mTalentManager.GetCurrentGradeByTalentId(talent_.id);
		maxGradeValue = hasUpgradeValue;

		bool hasUpgradeGrade = false;
		// 上一个显示等级所需的点值
		int lastNeedPointValue = 0;
		// 处理天赋的等级描述
		while (talentGradeId != 0)
		{
			TalentGrade grade = DataCache.getDtoByCls<TalentGrade>(talentGradeId);
			if (grade == null)
			{
				Debug.LogError(string.Format("grade id {0} is not exist!", talentGradeId));
				return;
			}
			maxGradeValue = grade.grade;

			// Only grades with a non-zero logicId get a text line; the others still advance the
			// chain and the maximum.
			if (grade.logicId != 0)
			{
				sb.Append("\n");
				string colorStr = "[797979]";
				// Grades already reached are shown green; the others are grey with a red point
				// cost.
				hasUpgradeGrade = hasUpgradeValue >= grade.grade;
				if (hasUpgradeGrade)
				{
					colorStr = "[3EF1C0]";
				}
				sb.Append(colorStr);
				sb.Append(grade.description);
				sb.Append("[-]");

				if (!hasUpgradeGrade)
				{
					// hasNeedPoingValue holds the needPoint of the previous grade in the chain,
					// and lastNeedPointValue holds that value as it was at the previous shown
					// grade. With needPoints 1, 3, 6 all shown, the costs read 0, 1 and 2.
					int restPoints = hasNeedPoingValue - lastNeedPointValue;
					sb.Append(" [FF0000]（需");
					sb.Append(restPoints);
					sb.Append("点）[-]");
				}
                lastNeedPointValue = hasNeedPoingValue;
			}
			hasNeedPoingValue = grade.needPoint;
			talentGradeId = grade.nextId;
		}

		// For example, "Name (2/5)": current grade, then the last grade number in the chain.
		_talentName.text = String.Format("{0} ({1}/{2})", talent_.name, hasUpgradeValue, maxGradeValue);
		_talentDetailDescListLabel.text = sb.ToString();
		_talentGradeTable.repositionNow = true;
		// Each redraw scrolls the detail list back to the top.
		ResetTableGradePanel();
	}

	/// <summary>
	/// 清除整个面版内容状态
	/// </summary>
	private void ClearAllTalentGradeContent()
	{
		_talentName.text = null;
		_talentDetailDescListLabel.text = null;
	}

	/// <summary>
	/// Content is cleared only when something was selected, so repeated calls do nothing.
	/// </summary>
	private void ClearAllTalentGradeStatus()
	{
		if (_selectedTalentId != -1)
		{
			ClearAllTalentGradeContent();
			_selectedTalentId = -1;
		}
	}
	#endregion

	#region Event Operating Methods
	/// <summary>
	/// 设置剩余的点
	/// </summary>
	private void SetRestTalentPoints()
	{
		// 获取最大点值
		int maxPints = PlayerModel.Instance.GetPlayer().expGrade.talentPoint;
		int usedPoints = mTalentManager.UsedTalentPoints;
		// Remaining points are expGrade.talentPoint minus the manager's used points; 12 and 5 show
		// "7/12".
		int restPoints = maxPints - usedPoints;
		// Cached for the button checks, which do not recompute it.
		mOverTalentPoints = restPoints;
		_talentLabel.text = string.Format("{0}/{1}", restPoints, maxPints);
	}

	/// <summary>
	/// 升级天赋
	/// </summary>
	private void OnTalentUpgradeButtonClicked()
	{
		// 判断天赋点是否大于0
		if (_selectedTalentId != -1)
		{
			if (mOverTalentPoints <= 0)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("天赋点不足"));
				return;
			}
			// CanUpgrade is true when there is no record yet or the current grade has a next
			// grade.
			bool success = mTalentManager.CanUpgrade(_selectedTalentId);
			if (! success)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("天赋等级已达到上限"));
				return;
			}

			// The request is sent only on confirm, and the view updates later through
			// onTalentInfoUpdate.
			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("是否升级?"),
													   I18nMessagesManager.gettext("升级"),
														delegate()
													   {
															GameDebuger.Log(String.Format("==talentid={0} is upgrading!==", _selectedTalentId));
															mTalentManager.RequestTalentUpdate(_selectedTalentId);
													   },
													   I18nMessagesManager.gettext("取消"));
			return;
		}

		TipManager.AddRedTip(I18nMessagesManager.gettext("请选择一个天赋"));
	}

	/// <summary>
	/// 清空所有天赋
	/// </summary>
	private void OnTalentResetButtonClicked()
	{
		int maxPoints = PlayerModel.Instance.GetPlayer().expGrade.talentPoint;
		// Remaining equal to maximum means nothing is spent, so a reset would change nothing.
		if (mOverTalentPoints == maxPoints)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("天赋点已满,无需重置"));
			return;
		}

		string base_str = I18nMessagesManager.gettext("要重置把天赋等级全部归0重新分配吗？");
		StringBuilder sb = new StringBuilder(base_str);
		int ResetCount = mTalentManager.ResetCount;
		sb.Append("\n");
		// The first reset is free.
		if (ResetCount == 0)
		{
			sb.Append(I18nMessagesManager.gettext("（本次免费）"));
		}
		else
		{
			int price = 0;
			float powValue = AppUtils.getBaseFactor(1101,10000);
			float baseValue = AppUtils.getBaseFactor(1102);
			// price = (ResetCount-1)*powValue/10000 + baseValue, truncated; with ResetCount 3,
			// powValue 5000 and baseValue 20 it is 2*5000/10000+20 = 21.
			price = (int)(((ResetCount - 1) * powValue / 10000 + baseValue));
			
			sb.AppendFormat(I18nMessagesManager.gettext("（需{0}元宝）"), price);
		}

		// 确定点击回调
		WindowManager.openConfirmWindowUserDefault(sb.ToString(),
												   I18nMessagesManager.gettext("确定重置"),
													delegate()
													{
														GameDebuger.Log("==reseting!==");
														mTalentManager.RequestTalentReset();
													},
												   I18nMessagesManager.gettext("取消"));
	}


	/// <summary>
	/// 释放/重置  滚动条位置
	/// </summary>
	private void ResetTableGradePanel()
	{
		// 将滚动条重置到最顶部
		_scrollBar.scrollValue = 0f;
	}

	#endregion

}
