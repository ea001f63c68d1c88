/*
 * Requests the battle's guild ranking and fills pooled rank rows from the reply. Show sends the
 * request, and its callback walks the reply items, asking GetCell for one row per index. It then
 * hides the rows left over from a longer earlier list and repositions the grid. GetCell creates a
 * row only when the pool runs out, and loads the prefab at most once per controller.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.services;

/// <summary>
/// Guild ranking of the guild battle, in the order the server sends it (rank = position + 1).
/// Rows are pooled and reused by index across Show calls.
/// </summary>
public class GuildBattleGuildRankController : MonoBehaviour
{
	public UIGrid rankGroup;

	private GameObject cellPrefab;
	private List<GuildBattleRankCell> _cells = new List<GuildBattleRankCell>();

	public void Show()
	{
		ServiceRequestAction.requestServer(GuildBattleService.guildRankList(), I18nMessagesManager.gettext("帮会排行"), delegate(cn.gecko.broadcast.GeneralResponse e)
		{
			DataList dataList = e as DataList;
			if (dataList == null) return;
			int i = 0;
			for (; i < dataList.items.Count; i++)
			{
				GuildBattleInfoDto dto = dataList.items[i] as GuildBattleInfoDto;
				GuildBattleRankCell cell = GetCell(i);
				// Stops at the first item that is not a GuildBattleInfoDto, or when no row can be
				// made; rows from that index on are hidden by the next loop.
				if (dto == null || cell == null)
				{
					break;
				}
				cell.SetData(dto, i + 1);
			}
			for (; i < _cells.Count; i++)
			{
				_cells[i].Hide();
			}
			rankGroup.Reposition();
		});
	}

	private GuildBattleRankCell GetCell(int index)
	{
		if (index < _cells.Count)
		{
			return _cells[index];
		}
		if (cellPrefab == null)
		{
			cellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/GuildModulePrefab/GuildBattleRankCell");
			if (cellPrefab == null)
			{
				GameDebuger.Log("prefab == null", true);
				return null;
			}
		}
		GameObject go = NGUITools.AddChild(rankGroup.gameObject, cellPrefab);
		GuildBattleRankCell cell = go.GetComponent<GuildBattleRankCell>();
		_cells.Add(cell);
		return cell;
	}
}
