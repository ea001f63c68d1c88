using System;
using System.Collections;
using System.Collections.Generic;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

using UnityEngine;


/// <summary>
/// Shows one shop tab's goods in a table, along with the player's silver and gold. InitView maps
/// the tab key to a tag id and asks ShopModel to open the shop. Its callback, OnShowItem, sorts the
/// goods by sortNumber, drops any that cannot be bought now, and adds a MallItemCell for each one
/// left. Clicking an item icon shows an item tip. Clicking a cell body or the back collider, or
/// scrolling more than a small step, hides it again, with tipIsShowing tracking whether a tip is
/// open.
/// </summary>
public class MallNavigatorContent : BaseTabContentView
{
	public GameObject mallItemsContainer;
	public UILabel silverLabel;
	public UILabel goldLabel;
	public TipPanelController tipPanelController;
	public UIScrollBar scrollBar;
	public BackColliderListener backColliderListener;

	private GameObject mMallItemPrefab;
	
	private int _tagId = 0;

	private List<MallItemCell> _cells;
	private MallItemCell _buyItem;
	private bool tipIsShowing = false;
	private float lastScrollValue = 0;
	
	void Awake ()
	{
		string path = "Prefabs/Module/MainView/TabView/TabMallContent/MallItem";
		mMallItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab (path) as GameObject;
	}
	
	// Use this for initialization
	void Start ()
	{
		PlayerModel.Instance.OnWealthChanged += OnWealthChanged;
		scrollBar.onChange+=OnScrollBarChanged;
		backColliderListener.onColliderClicked+=onBackColliderClicked;
		// Fills the currency labels right away instead of waiting for the first change event.
		OnWealthChanged (PlayerModel.Instance.GetWealth());

	}

	public override void InitView (string tabType)
	{
		// _cells is created here, so InitView must run before OnShowItem adds cells. If no tab key
		// matches, no shop request is sent and the table stays empty.
		_cells = new List<MallItemCell> ();
		List<Tab> tabList = DataCache.getArrayByClsWithoutSort<Tab> ();
		foreach (Tab tab in tabList) {
			if (tab.key == tabType) {
				_tagId = tab.tagId;
				ShopModel.Instance.openShop (100, tab.tagId, OnShowItem);
				break;
			}
		}

	}

	private void OnShowItem ()
	{
		
		ArrayList goodslist = ShopModel.Instance.getGoods ();
				
		goodslist.Sort (new SortPositionId ());
		
		foreach (PlayerBuyMallItemDto dto in goodslist) {
			if (dto.mallItem.type == _tagId) {
				// An entry is kept when it is on sale and eachCount is not 0. It is dropped if the
				// personal limit is already used up, if a time-limited sale has no seconds left,
				// or if server stock is 0.
				if (dto.mallItem.sell && dto.mallItem.eachCount != 0 &&!(dto.mallItem.eachCount > 0 && dto.mallItemCount >= dto.mallItem.eachCount ||
				    (dto.mallItem.openServerSaleDays > 0 && dto.residueSaleSeconds == 0) || dto.serverResidue == 0)) {
					// Entries of types 1 and 6 also need the player's vipId to be at least
					// showVipId before they are listed. All other types skip this check.
					if(dto.mallItem.type==1){
						if(PlayerModel.Instance.GetVip().vipId>=dto.mallItem.showVipId){
							AddMallItem(dto);						
						}
					}else if(dto.mallItem.type==6){
						if(PlayerModel.Instance.GetVip().vipId>=dto.mallItem.showVipId){
							AddMallItem(dto);
						}
					}else {
						AddMallItem (dto);
					}
				}
			}
		}	
	}
	
	private void AddMallItem (PlayerBuyMallItemDto dto)
	{
		GameObject prefab = mMallItemPrefab;
		if (prefab == null) {
			GameDebuger.Log ("prefab == null", true);
			return;
		}
		GameObject obj = NGUITools.AddChild (mallItemsContainer, prefab);
		MallItemCell cell = obj.GetComponent<MallItemCell> ();
		cell.setData (dto, this);
		_cells.Add (cell);
		int vipLv = dto.mallItem.vipId;
		// The VIP badge appears only when the item requires a nonzero VIP level above the
		// player's. The level number is used directly as the sprite name.
		bool isShowVip = (vipLv != 0 &&  PlayerModel.Instance.GetVip().vipId < vipLv)?true:false;
		cell.vipLvSpriteStr.GetComponent<UISprite>().enabled = isShowVip;
		cell.vipLvSprite.GetComponent<UISprite>().enabled = isShowVip;
		if(isShowVip){
			cell.vipLvSprite.spriteName = vipLv.ToString();
			cell.vipLvSpriteStr.MakePixelPerfect();
			cell.vipLvSprite.MakePixelPerfect();
		}
		// The table is repositioned after each entry is added, so the layout stays correct however
		// many entries follow.
		mallItemsContainer.GetComponent<UITable> ().Reposition ();
	}
	
	public void Reposition ()
	{
		_buyItem = null;
		mallItemsContainer.GetComponent<UITable> ().Reposition ();
	}
	
	public void OnBuyItem ()
	{
		if (_buyItem != null && _buyItem.getData () != null) {
			ProxyShopModule.OpenBuy (_buyItem);
		}
	}
	
	private void OnWealthChanged (WealthNotify notify)
	{
		silverLabel.text = notify.silver + "";
		goldLabel.text = notify.gold + "";
	}
	
	public override void Destroy ()
	{
		PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
		scrollBar.onChange -= OnScrollBarChanged;
		backColliderListener.onColliderClicked -= onBackColliderClicked;
		NGUITools.Destroy (gameObject);
	}
	
	public void ResetMallItemAndLabel ()
	{
		// Children are destroyed from the last index down, so no index is skipped while the child
		// list shrinks.
		for(int i=mallItemsContainer.transform.childCount-1;i>=0;i--)
		{
			NGUITools.Destroy(mallItemsContainer.transform.GetChild(i).gameObject);
		}
	}
	
	public void OnItemCellClick (MallItemCell mallItemCell)
	{
		hideTip ();
		tipIsShowing = false;
	}
	
	public void OnItemIconClick (MallItemCell mallItemCell)
	{		
		showTip (mallItemCell);
		tipIsShowing = true;
	}
	 
	private void showTip (MallItemCell mallItemCell)
	{
		XYItem xyitem = mallItemCell.getData().mallItem.item;
		PackItemDto packItemDto = PackItemUtils.getPackitemDto(xyitem);
		// For DressProp items, the tip's expiry is now plus applyTime × 60,000, so an applyTime of
		// 30 adds 1,800,000 to the timestamp.
		if (xyitem is DressProp) {
			long now = SystemTimeManager.Instance.GetUTCTimeStamp ();
			long t = now + (xyitem as DressProp).applyTime * 1000L * 60;
			packItemDto.expireAt = t;
		}
		this.tipPanelController.ShowTip (packItemDto);
	}
	
	private void hideTip ()
	{
		this.tipPanelController.HideTip ();
	}

	private void OnScrollBarChanged(UIScrollBar scrollBar){
		// The tip is hidden only when the scroll value moves more than 0.02 from the previous
		// event. Because lastScrollValue is updated on every event, a slow drag made of small
		// steps does not hide it.
		if(Mathf.Abs(scrollBar.scrollValue - lastScrollValue) > 0.02){
			hideTip();	
			tipIsShowing = false;
		}
		lastScrollValue = scrollBar.scrollValue;
	}

	private void onBackColliderClicked(){
		if(tipIsShowing){
			hideTip();
			tipIsShowing = false;
		}
	}

	private class SortPositionId : IComparer
	{
		/// <summary>
		/// Sorts by sortNumber in ascending order. If either argument is not a
		/// PlayerBuyMallItemDto, it logs a message and treats the two as equal.
		/// </summary>
		int IComparer.Compare (object mallItemDto_a, object mallItemDto_b)
		{
			if (mallItemDto_a is PlayerBuyMallItemDto && mallItemDto_b is PlayerBuyMallItemDto) {
				int result =(mallItemDto_a as PlayerBuyMallItemDto).mallItem.sortNumber .CompareTo ((mallItemDto_b as PlayerBuyMallItemDto).mallItem.sortNumber);
				return result;
			} else {
				Debug.Log ("mallItemDto_a / b not's PlayerBuyMallItemDto");
				return 0;
			}
 		}
	}
	
}
