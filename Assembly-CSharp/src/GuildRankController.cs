/*
 * Shows a paged list of guilds using a fixed pool of cells that are refilled on each page change.
 * Start builds twenty hidden cells, each with its own horizontal swipe handler, then asks
 * GuildModel for page 1. OnGetAllGuild fills cells from the reply, hides the rest and brings the
 * page indicator in line. A swipe moves _currPage and requests that page again with the same
 * callback.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using cn.gecko.player;

public class GuildRankController : MonoBehaviour
{
	public UIPageGroup mPageGroup;
	public UIGrid guildContainer;
	public UIDraggablePanel draggablePanel;
	private GameObject guildCellPrefab;
	/// <summary>
	/// Pooled cells reused for every page; reply rows beyond the pool's size are not shown.
	/// </summary>
	private List<GuildCellEx> _cells;
	/// <summary>
	/// Page number last requested, counted from 1.
	/// </summary>
	private int _currPage;

	private void Awake()
	{
		guildCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab ("Prefabs/Module/GuildModulePrefab/GuildCellEx") as GameObject;
	}

	private void Start()
	{
		_cells = new List<GuildCellEx>();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		AddGuildItem();
		_currPage = 1;
		GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
	}

	private void OnGetAllGuild(GuildListDto dto)
	{
		int i = 0;
		for (i = 0; i < dto.list.Count; i++)
		{
			// Guards against a reply with more rows than cells. For example, 7 rows fill cells
			// 0–6, and the next loop hides cells 7–19.
			if (i < _cells.Count)
				_cells[i].SetData(dto.list[i]);
		}
		for (;  i < _cells.Count; i++)
		{
			_cells[i].Hide();
		}
		guildContainer.Reposition();

		// Pages are added until the group has at least dto.pageCount; none are removed here.
		while (mPageGroup.GetPageCount() < dto.pageCount)
		{
			mPageGroup.AddPage();
		}
		mPageGroup.RefreshLayoutEx();
		// The page group's index is one lower than dto.pageIndex, so pageIndex 1 selects page 0.
		mPageGroup.SetCurrentPage(dto.pageIndex - 1);
		draggablePanel.ResetPosition();
	}

	private void AddGuildItem()
	{

		GameObject prefab = guildCellPrefab;
		// With no prefab no cell is added, so the pool stays empty and reply rows have nowhere to
		// show.
		if (prefab == null)
		{
			GameDebuger.Log("prefab == null");
			return;
		}

		var itemObj = NGUITools.AddChild(guildContainer.gameObject, prefab);
		var cell = itemObj.GetComponent<GuildCellEx>();

		var swipeEvent = cell.gameObject.AddComponent<SwipeEventHandler>();
		swipeEvent._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
		swipeEvent._methodName = string.Empty;
		swipeEvent._minDistance = 20f;
		swipeEvent._target = null;
		// Only this delegate receives the swipe; a horizontal move of at least 20 units triggers
		// it.
		swipeEvent.onSwipe = OnSwipe;

		_cells.Add(cell);
		cell.Hide();
		guildContainer.Reposition();

	}

	void OnSwipe(SwipeEventHandler.SwipeDirection direction)
	{
		switch (direction)
		{
			case SwipeEventHandler.SwipeDirection.Left:
				// Left advances while a next page exists; right goes back, so a right swipe on
				// page 1 is ignored.
				if (_currPage + 1 <= GuildModel.Instance.GetPageCount())
				{
					_currPage++;
					GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
				}
				break;
			case SwipeEventHandler.SwipeDirection.Right:
				if (_currPage - 1 > 0)
				{
					_currPage--;
					GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
				}
				break;
		}
	}

	private void OnClose()
	{
		ProxyGuildModule.CloseRank();
	}
}
