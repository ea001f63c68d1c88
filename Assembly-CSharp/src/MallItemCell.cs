/*
 * Displays one shop entry and keeps it current. MallNavigatorContent creates it and calls setData,
 * which fills in the name, icon, prices, limit and time hints, and whether the buy button shows.
 * The entry then updates itself from ShopModel's OnMallItemChanged event and from subCount after a
 * purchase. It hides itself once it is sold out or the personal limit is reached, and asks its
 * container to reposition so the table closes the gap. Clicks on the cell and on its icon are
 * passed back to the container.
 */
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

using UnityEngine;

public class MallItemCell : MonoBehaviour
{
	public GameObject itemPos;
	public GameObject buyButton;
	public UILabel nameLal;
	public UILabel newPriceLal;
	public UILabel oldPriceLal;
	public UILabel oldPriceTitileLabel;
	public UILabel newPriceTitileLabel;
	public UISprite newPriceImg;
	public UISprite oldPriceImg;
	public UISprite oldPriceLine;
	public UISprite purchaseSprite;
	public UILabel tipLabel;
	//VIP等级图标
	public UISprite vipLvSpriteStr;
	public UISprite vipLvSprite;
	private MallNavigatorContent _content;
	private PlayerBuyMallItemDto _goods;
	private ItemCell itemCell;
	private GameObject prefab;

	void Awake ()
	{
		string path = "Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab";
		prefab = ResourcePoolManager.Instance.SpawnUIPrefab (path) as GameObject;
	}

	// Use this for initialization
	void Start ()
	{
		ShopModel.Instance.OnMallItemChanged += OnMallItemChanged;
	}

	void OnDestroy ()
	{
		ShopModel.Instance.OnMallItemChanged -= OnMallItemChanged;
	}
	
	/// <summary>
	/// Creates the icon child only once, so repeated setData calls reuse the same ItemCell. depth
	/// becomes the child's local z. Its BoxCollider is disabled so the icon does not take clicks
	/// itself.
	/// </summary>
	public void addItem (GameObject go, float depth = 0)
	{
		if (prefab == null) {
			GameDebuger.Log ("prefab == null", true);
			return;
		}

		if (itemCell == null) {
			GameObject obj = NGUITools.AddChild (go, prefab);
			obj.transform.localPosition = new Vector3 (0, 0, depth);
			obj.GetComponent<BoxCollider> ().enabled = false;			
			itemCell = obj.GetComponent<ItemCell> ();
		}
	}
	
	/**
         * 刷新界面
         */
	public void setData (PlayerBuyMallItemDto goodsData, MallNavigatorContent content)
	{
		_content = content;
		_goods = goodsData;
		
		if (_goods != null && _goods.mallItem != null && _goods.mallItem.item != null) {
			nameLal.text = _goods.mallItem.item.name;
			addItem (itemPos, -2);
			itemCell.setData(PackItemUtils.getPackitemDto(_goods.mallItem.item));
			// The struck-through original price is shown only when originalGold is positive and
			// differs from gold. Otherwise the old-price widgets show the single current price in
			// white, and the new-price row is hidden.
			if (_goods.mallItem.originalGold > 0 && _goods.mallItem.originalGold != _goods.mallItem.gold) {
				this.oldPriceTitileLabel.enabled = true;
				oldPriceTitileLabel.text = AppUtils.createColorText ("原价：", 0xA7EAF4);
				this.oldPriceImg.enabled = true;
				oldPriceLal.text = AppUtils.createColorText (_goods.mallItem.originalGold + "", 0xA7EAF4);
				// The strike line's x scale is the digit count ×12 + 2, so for 1280 it is 4×12+2 =
				// 50.
				this.oldPriceLine.transform.localScale=new Vector3(_goods.mallItem.originalGold.ToString().Length*12+2,oldPriceLine.transform.localScale.y,oldPriceLine.transform.localScale.z);
				this.oldPriceLine.enabled = true;
				this.newPriceTitileLabel.enabled = true;
				newPriceTitileLabel.text = AppUtils.createColorText ("价格：", 0xFFFFFF);
				this.newPriceImg.enabled = true;
				newPriceLal.text = _goods.mallItem.gold + "";
			} else {
				this.oldPriceTitileLabel.enabled = true;
				oldPriceTitileLabel.text = AppUtils.createColorText ("价格：", 0xFFFFFF);
				this.oldPriceImg.enabled = true;
				oldPriceLal.text = AppUtils.createColorText (_goods.mallItem.gold + "", 0xFFFFFF);
				this.oldPriceLine.enabled = false;
				this.newPriceTitileLabel.enabled = false;
				this.newPriceImg.enabled = false;
				newPriceLal.text = "";
			}
			string tipStr = string.Empty;
			if (_goods.serverResidue > 0) {
				tipStr += AppUtils.toText (I18nMessagesManager.gettext ("[A7EAF4]剩余数量: [-]{}  "), _goods.serverResidue.ToString());
			}
			if (_goods.mallItem.eachCount > 0) {
				
				// Remaining personal allowance is eachCount minus the amount already bought, so
				// with a limit of 5 and 2 bought this shows "3/5".
				tipStr += AppUtils.toText (I18nMessagesManager.gettext ("[A7EAF4]个人限购: [-]{}/{}  "), (_goods.mallItem.eachCount - _goods.mallItemCount).ToString(), _goods.mallItem.eachCount.ToString());

			}
			if (_goods.residueSaleSeconds > 0) {
				
				tipStr += AppUtils.toText (I18nMessagesManager.gettext ("[A7EAF4]剩余时间: [-]{}"), DateUtil.getVipTime (_goods.residueSaleSeconds));				
			}
			
			tipLabel.text = tipStr;
			// Both branches give the same result: the buy button shows only when the player's
			// vipId is at least the item's required vipId.
			if(_goods.mallItem.type==6)
			{
				buyButton.SetActive(PlayerModel.Instance.GetVip().vipId>=_goods.mallItem.vipId);
			}else
			{
				buyButton.gameObject.SetActive(PlayerModel.Instance.GetVip().vipId>=_goods.mallItem.vipId);
			}
			
			NGUITools.SetActiveSelf(purchaseSprite.gameObject, (_goods.mallItem.eachCount > 0));
		} else {
			// Entries with missing item data are hidden rather than drawn blank.
			NGUITools.SetActiveSelf(gameObject, false);
		}
	}

	/// <summary>
	/// Adds count to the amount bought. With eachCount 3 and 2 already bought, a count of 1 reaches
	/// the limit, so the cell hides and the table repositions. Otherwise the cell redraws with the
	/// new allowance.
	/// </summary>
	public void subCount (int count)
	{
		bool shouldUpdate = true;
		_goods.mallItemCount += count;
		if (_goods.mallItem.eachCount > 0 && _goods.mallItem.eachCount <= _goods.mallItemCount) {
			NGUITools.SetActiveSelf (gameObject, false);
			_content.Reposition ();
			shouldUpdate = false;
		}
		if (shouldUpdate) {
			setData (_goods, _content);
		}
	}

	/// <summary>
	/// Only swaps in the new data and hides the cell when server stock is 0; it does not redraw the
	/// labels.
	/// </summary>
	public void upDate (PlayerBuyMallItemDto goodsData)
	{
		_goods = goodsData;
		if (goodsData.serverResidue == 0) {
			NGUITools.SetActiveSelf (gameObject, false);
			_content.Reposition ();
		}
	}

	public PlayerBuyMallItemDto getData ()
	{
		return _goods;
	}

	public void OnItemClick (PackItemDto dto)
	{
	}

	public void OnBuyItem ()
	{
		if (_goods != null) {
			
			ProxyShopModule.OpenBuy (this);
		}
	}

	private void OnMallItemChanged (PlayerBuyMallItemDto item)
	{
		// Relies on setData having already set _goods. Updates for other entries are ignored.
		if (item.mallItemId != _goods.mallItemId) {
			return;
		}
		if (item.serverResidue == 0) {
			NGUITools.SetActiveSelf (gameObject, false);
			_content.Reposition ();
			return;
		}
		setData (item, _content);
	}

	private void OnClick ()
	{		
		_content.OnItemCellClick (this);
	}

	private void OnItemClicked ()
	{		
		_content.OnItemIconClick (this);
	}
}
