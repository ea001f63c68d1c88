using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;

/// <summary>
/// Guild approval tab: one row per applicant of the player's guild. Rows are pooled and refilled
/// each time the page is built (on opening and after an applicant is accepted or refused).
/// </summary>
public class GuildApprovalContent : BaseTabContentView
{
	public UIGrid playerGroup;
	public UIDraggablePanel draggablePanel;

	private GameObject cellPrefab;
	private List<GuildMemberApprovalCell> _cells = new List<GuildMemberApprovalCell>();

	public override void InitView(string tabType)
	{
		base.InitView(tabType);
		InitPage();
	}

	public void InitPage()
	{
		List<GuildApprovalPlayerDto> players = null;
		if (GuildModel.Instance.getMyGuildInfo() != null)
		{
			players = GuildModel.Instance.getMyGuildInfo().approvalPlayers;
		}
		if (players == null)
		{
			players = new List<GuildApprovalPlayerDto>();
		}
		int i = 0;
		for (; i < players.Count; i++)
		{
			GuildMemberApprovalCell cell = GetCell(i);
			if (cell == null)
			{
				break;
			}
			cell.setData(players[i], this);
		}
		for (; i < _cells.Count; i++)
		{
			_cells[i].Hide();
		}
		playerGroup.Reposition();
		if (draggablePanel != null)
		{
			draggablePanel.ResetPosition();
		}
	}

	private GuildMemberApprovalCell GetCell(int index)
	{
		if (index < _cells.Count)
		{
			return _cells[index];
		}
		if (cellPrefab == null)
		{
			cellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabGuildContent/Cell/GuildMemberApprovalCell");
			if (cellPrefab == null)
			{
				GameDebuger.Log("prefab == null");
				return null;
			}
		}
		GameObject go = NGUITools.AddChild(playerGroup.gameObject, cellPrefab);
		GuildMemberApprovalCell cell = go.GetComponent<GuildMemberApprovalCell>();
		_cells.Add(cell);
		return cell;
	}
}
