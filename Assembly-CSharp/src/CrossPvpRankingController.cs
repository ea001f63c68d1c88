/*
 * Shows the cross-server score ranking in pages of PAGE_COUNT rows. Awake creates a fixed pool of
 * row cells, each with a horizontal swipe handler that routes to OnSwipe. Show activates the view
 * and requests the ranking. On reply it builds a Summary and shows page 1. The page buttons and
 * swipes call setPage, which fills cells from the page range and hides the rest.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.services;

//跨服pvp排行
public class CrossPvpRankingController : MonoBehaviour
{
	public UIGrid rinkingGroup;
	public UILabel pageLbl;
	public UIScrollBar scrollBar;
	GameObject cellPrefab;
	List<CrossPvPRinkingCell> _cells;
	List<CrossPlayerScoreRankDto> _rankList;
	/// <summary>
	/// Equals the number of AddCellItem calls in Awake, one cell per row of a page.
	/// </summary>
	int PAGE_COUNT = 20;
	Summary _summary;
	
	void Awake()
	{
		// One AddCellItem call per row, 20 in all.
		cellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/CrossPvPModuel/CrossPvPRinkingCell") as GameObject;
		_cells = new List<CrossPvPRinkingCell>();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
		AddCellItem();
	}
	
	void AddCellItem()
	{
		GameObject prefab = this.cellPrefab;
		// If the prefab is missing, nothing is added, so _cells can end up shorter than
		// PAGE_COUNT.
		if(prefab == null)
		{
			GameDebuger.Log("prefab == null");
			return;
		}
		GameObject o = NGUITools.AddChild(this.rinkingGroup.gameObject, prefab);
		
		CrossPvPRinkingCell p = o.GetComponent<CrossPvPRinkingCell>();
		
		SwipeEventHandler swipeEvent = p.gameObject.AddComponent<SwipeEventHandler>();
		swipeEvent._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
		swipeEvent._methodName = string.Empty;
		swipeEvent._minDistance = 20.0f;
		swipeEvent._target = null;
		// A left swipe goes to the next page and a right swipe to the previous one.
		swipeEvent.onSwipe = OnSwipe;

		_cells.Add(p);
		// Cells stay hidden until setPage gives them data.
		p.Hide();
		this.rinkingGroup.Reposition();
	}
	
	public void Show()
	{
		NGUITools.SetActiveSelf(this.gameObject, true);
		ServiceRequestAction.requestServer(CrossService.scoreRank(), I18nMessagesManager.gettext("玩家排名"), delegate (cn.gecko.broadcast.GeneralResponse e) {
			CrossPlayerScoreRankList crossPlayerScoreRankList = e as CrossPlayerScoreRankList;
			this._rankList = crossPlayerScoreRankList.rankList;
	
			// Example: 45 entries give ceil(45 / 20) = 3 pages.
			int page = (int)System.Math.Ceiling((double)this._rankList.Count / (double)this.PAGE_COUNT);
			
			_summary = Summary.create(this._rankList.Count, page, 1, PAGE_COUNT);
			_summary.setCurrentPage(1);
			
			// An empty list has 0 pages, so the label uses "/1". setPage(1) is then ignored and
			// the cells stay as they were.
			if(_summary.getTotalPage() == 0)
			{
				this.pageLbl.text = _summary.getCurrentPage() + "/1";
			}
			else
			{
				this.pageLbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();
			}
			
			setPage(1);
		}, null, null, null, null, null);		
	}
	
	private void OnSwipe(SwipeEventHandler.SwipeDirection direction)
	{
		switch( direction )
		{
		case SwipeEventHandler.SwipeDirection.Left:
			{
				OnNextBtn();
			}
			break;
					
		case SwipeEventHandler.SwipeDirection.Right:
			{
				OnPreBtn();
			}
			break;
		}
	}
	
	void OnPreBtn()
	{
		setPage(_summary.getCurrentPage() - 1);
	}
	
	void OnNextBtn()
	{
		setPage(_summary.getCurrentPage() + 1);
	}
	
	void setPage(int page)
	{
		// Out-of-range pages are ignored, so swiping past either end does nothing.
		if( page >= 1 && page <= _summary.getTotalPage() )
		{
			_summary.setCurrentPage(page);
			this.pageLbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();

			Range range = _summary.getRange();
			int start = range.start;
			int end = range.end;
			int count = 0;
			// The range end is inclusive. Filling stops once every cell is used.
			for(int i=start; i<=end; i++)
			{
				if(count < _cells.Count)
				{
					_cells[count].SetData(this._rankList[i]);
					count++;
				}
			}
			
			// Hides the cells left over on a short last page.
			for(; count < _cells.Count; count++)
			{
				_cells[count].Hide();
			}
			
			// Scrolls back to the top for the new page.
			scrollBar.scrollValue = 0;
			this.rinkingGroup.Reposition();
		}
	}

	void OnClose()
	{
		NGUITools.SetActiveSelf(this.gameObject, false);
	}
}
