/*
 * Builds the diplomacy tab from the guild stored in GuildModel. InitView hides the search and
 * request sub-panels, then calls UpDateView. UpDateView refills the pooled ally cells, refreshes
 * the request-count tip, and enables the ally search button's collider only while the alliance
 * limit is not reached. The two buttons open the sub-panels, and the request panel is handed this
 * view.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;

/// <summary>
/// Guild diplomacy tab: the guild's allies, the alliance search and the incoming alliance
/// requests, with a tip showing how many requests wait.
/// </summary>
public class GuildDiplomacyContent : BaseTabContentView
{
	public UIGrid allyGroup;
	public GameObject findAllyGuildButton;
	public GameObject approvalAlliancesTipsGroup;
	public UILabel approvalAlliancesTipsLbl;
	public FindAllyGuildContent findAllyGuildContent;
	public ApprovalAlliancesContent approvalAlliancesContent;

	private GameObject allyCellPrefab;
	private List<AllyGuildCell> _allyCells = new List<AllyGuildCell>();

	public override void InitView(string tabType)
	{
		base.InitView(tabType);
		NGUITools.SetActiveSelf(findAllyGuildContent.gameObject, false);
		NGUITools.SetActiveSelf(approvalAlliancesContent.gameObject, false);
		UpDateView();
	}

	public override void UpDateView()
	{
		ShowAllies();
		SetApprovalAlliancesTipsGroup();
		if (findAllyGuildButton != null)
		{
			// Searching for allies is closed while the alliance limit is reached.
			BoxCollider col = findAllyGuildButton.GetComponentInChildren<BoxCollider>();
			if (col != null)
			{
				col.enabled = !GuildModel.Instance.isAllianceFull();
			}
		}
	}

	private void ShowAllies()
	{
		List<SimpleGuildDto> alliances = null;
		if (GuildModel.Instance.getMyGuildInfo() != null)
		{
			alliances = GuildModel.Instance.getMyGuildInfo().alliances;
		}
		if (alliances == null)
		{
			alliances = new List<SimpleGuildDto>();
		}
		int i = 0;
		for (; i < alliances.Count; i++)
		{
			// A cell is made only when the pool is shorter than the ally list; if the prefab
			// cannot load, the fill stops there and only allies that got a cell are listed.
			if (i >= _allyCells.Count && !AddAllyCell())
			{
				break;
			}
			// A reused cell may have been hidden by an earlier, longer list, so each one is
			// reactivated before it is filled.
			NGUITools.SetActiveSelf(_allyCells[i].gameObject, true);
			_allyCells[i].SetData(alliances[i], allyGroup);
		}
		// Hides the cells beyond the current ally count; for example, 3 pooled cells and 1 ally
		// leave cells 1 and 2 hidden.
		for (; i < _allyCells.Count; i++)
		{
			NGUITools.SetActiveSelf(_allyCells[i].gameObject, false);
		}
		allyGroup.Reposition();
	}

	/// <summary>
	/// Loads the ally cell prefab the first time it is needed and adds one instance under
	/// allyGroup; returns false when the prefab cannot be loaded.
	/// </summary>
	private bool AddAllyCell()
	{
		if (allyCellPrefab == null)
		{
			allyCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabGuildContent/Cell/AllyGuildCell");
			if (allyCellPrefab == null)
			{
				GameDebuger.Log("prefab == null");
				return false;
			}
		}
		GameObject go = NGUITools.AddChild(allyGroup.gameObject, allyCellPrefab);
		_allyCells.Add(go.GetComponent<AllyGuildCell>());
		return true;
	}

	/// <summary>
	/// Shows the waiting alliance requests count, or hides the tip when there are none.
	/// </summary>
	public void SetApprovalAlliancesTipsGroup()
	{
		int count = 0;
		if (GuildModel.Instance.getMyGuildInfo() != null && GuildModel.Instance.getMyGuildInfo().approvalAlliances != null)
		{
			count = GuildModel.Instance.getMyGuildInfo().approvalAlliances.Count;
		}
		NGUITools.SetActiveSelf(approvalAlliancesTipsGroup, count > 0);
		if (approvalAlliancesTipsLbl != null)
		{
			approvalAlliancesTipsLbl.text = count.ToString();
		}
	}

	void OnFindAllyGuildBtn()
	{
		findAllyGuildContent.Show();
	}

	void OnApprovalAlliancesBtn()
	{
		approvalAlliancesContent.Show(this);
	}
}
