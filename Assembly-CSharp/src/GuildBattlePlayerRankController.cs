/*
 * Shows the guild battle player ranking by requesting the list from the server and filling
 * reusable rows kept in _cells, which are created on demand from a pooled prefab under the grid.
 * When the last entry in the list is the current player, it goes to the separate myRankCell
 * instead of a row. Rows left over from a longer earlier list are hidden.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;

public class GuildBattlePlayerRankController : MonoBehaviour {

	public UIGrid rankGroup;
	public GuildBattlePlayerRankCell myRankCell;

	private List<GuildBattlePlayerRankCell> _cells;

	private GameObject cellPrefab;

	void Awake () {
		cellPrefab =  ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/GuildModulePrefab/GuildBattlePlayerRankCell") as GameObject; 
		_cells = new List<GuildBattlePlayerRankCell>();
	}

	public void Show(){
		ServiceRequestAction.requestServer (GuildBattleService.playerRankList (), I18nMessagesManager.gettext("玩家排行"), delegate(cn.gecko.broadcast.GeneralResponse e) {
			myRankCell.Hide();
			DataList dataList = e as DataList;
			if(dataList == null)return;

			int i = 0;

			for(; i < dataList.items.Count; i++){
				PlayerGuildBattleInfoDto dto = dataList.items[i] as PlayerGuildBattleInfoDto;
				if(dto != null) {
					// Only the final item is compared with the player id. For example, with 11
					// items where item 10 is the player, rows 0 to 9 are filled, the break leaves
					// i at 10, and hiding starts at _cells[10].
					if(i == dataList.items.Count - 1)
					{
						if(dto.playerId == PlayerModel.Instance.GetPlayerId()) {
							myRankCell.SetData(dto); //单独处理自己信息
							break;
						}
						else
						{
							AddCell(dto, i);
						}
					}
					else
					{
						AddCell(dto, i);
					}

				}
			}

			for(; i < _cells.Count; i++){
				_cells[i].Hide();
				rankGroup.Reposition();
			}
        });
	}

	private void AddCell(PlayerGuildBattleInfoDto dto, int index)
	{
		// Reuses the existing row at this index if there is one; otherwise it appends a new row
		// instantiated from the prefab.
		if(index < _cells.Count) {
			_cells[index].SetData(dto);
		}	
		else {
			if(cellPrefab == null) {
				GameDebuger.Log ("prefab == null", true);
				return;
			}
			GameObject gb = NGUITools.AddChild (rankGroup.gameObject, cellPrefab);
			
			GuildBattlePlayerRankCell cell = gb.GetComponent<GuildBattlePlayerRankCell> ();
			cell.SetData( dto);
			
			_cells.Add (cell);
			rankGroup.Reposition();
		}
	}
}
