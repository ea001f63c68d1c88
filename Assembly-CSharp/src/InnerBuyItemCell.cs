/*
 * A shop cell for one in-game purchase offer. Setup takes the offer record and its owning
 * InnerBuyController, then fills the limit, value, price, icon, quality and name labels. It places
 * the currency icon and price side by side and picks a background from the row index. The price
 * comes from InnerBuyModel's table, and a click hands the same record back to the controller's
 * Pay, so Setup must run before any click.
 */
using UnityEngine;
public class InnerBuyItemCell : UnityEngine.MonoBehaviour
{
	public UISprite bgSprite;
	public UILabel giftLbl;
	public UILabel goldLbl;
	public UILabel rewardTipLabel;
	public GameObject rewardTipsGroup;
	public UILabel residueLbl;
	public UILabel priceLbl;
	public UISprite rmbSprite;
	public IconAtlasSprite iconAtlasSprite;
	public UISprite itemQualitySprite;
	public GameObject buyButton;
	public UISprite buyButtonSprite;
	private com.obrevel.xy.modules.player.dto.InnerBuyNotify _notify;
	private GameObject itemcellPrefab;
	private InnerBuyController _view;
	public com.obrevel.xy.modules.player.dto.InnerBuyNotify Notify {
		get {
			return this._notify;
		}
	}
	private const string GOLDCOLOR = "[E9B746]";
	private void Awake()
	{
		this.itemcellPrefab = ((ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject));
	}
	private void OnDestroy()
	{
	}
	/// <summary>
	/// The item config for itemId must be an XYItem, since the cast result is used without a null
	/// check. The default _index of -1 keeps the prefab's background.
	/// </summary>
	public void Setup(com.obrevel.xy.modules.player.dto.InnerBuyNotify innerBuyNotify, InnerBuyController view, int _index = -1)
	{
		this._notify = innerBuyNotify;
		this._view = view;
		// limitType 1 hides the counter. Type 2 shows limitCount minus buyCount and disables
		// buying at zero or below, e.g. limit 3 with 3 bought shows 0 and greys the button.
		if (this._notify.limitType == 1) {
			this.residueLbl.gameObject.SetActive(false);
		} else if (this._notify.limitType == 2) {
			this.residueLbl.gameObject.SetActive(true);
			this.residueLbl.text = "剩余购买次数: " + (this._notify.limitCount - this._notify.buyCount);
			if (this._notify.limitCount - this._notify.buyCount <= 0) {
				this.DisableBuyButton();
			}
		}
		this.goldLbl.text = "价值 [E9B746]" + this._notify.value + "[-] 元宝";
		// The configured price overwrites the record's price field, so the record later passed to
		// Pay carries it. Without an entry the label keeps its prefab text.
		if (InnerBuyModel.Instance.HasPrice(this._notify.id)) {
			this._notify.price = InnerBuyModel.Instance.GetPrice(this._notify.id);
			this.priceLbl.text = this._notify.price.ToString();
		} else {
			UnityEngine.Debug.LogError("InnerBuyCell : Can't get item price, id = " + this._notify.id);
		}
		com.obrevel.xy.modules.player.data.XYItem xYItem = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(this._notify.itemId) as com.obrevel.xy.modules.player.data.XYItem;
		this.iconAtlasSprite.UpdateIcon(xYItem.icon);
		this.SetRewardTip();
		this.itemQualitySprite.spriteName = "ItemQuality_" + xYItem.quality;
		this.giftLbl.text = string.Concat(new object[]
		{
			"[",
			AppUtils.GetColorByItemQualityToString(xYItem.quality),
			"]",
			xYItem.name,
			"[-] x ",
			this._notify.count
		});
		// Estimates icon plus text width at three quarters of the label scale per character, then
		// centres the pair. Icon width 20, label scale 24 and price "30" give 20 + 2*24*0.75 + 2 =
		// 58, so the icon sits at -29 and the price at -29 + 20 + 2 = -7.
		float num = this.rmbSprite.transform.localScale.x + (float)this.priceLbl.text.Length * this.priceLbl.transform.localScale.x * 3f / 4f + 2f;
		this.rmbSprite.transform.localPosition = new UnityEngine.Vector3(-num / 2f, this.priceLbl.transform.localPosition.y, this.priceLbl.transform.localPosition.z);
		this.priceLbl.transform.localPosition = new UnityEngine.Vector3(this.rmbSprite.transform.localPosition.x + this.rmbSprite.transform.localScale.x + 2f, this.priceLbl.transform.localPosition.y, this.priceLbl.transform.localPosition.z);
		if (_index > -1) {
			// Cycles four backgrounds, e.g. index 5 uses "cellbg1".
			this.bgSprite.spriteName = "cellbg" + _index % 4;
		}
	}
	private void SetRewardTip()
	{
		this.OnCloseTips();
		cn.gecko.player.msg.PackItemDto packitemDto = PackItemUtils.getPackitemDto(this._notify.itemId);
		ItemTipManager.Instance.showItem(packitemDto, this.rewardTipLabel, null, true);
	}
	public void DisableBuyButton()
	{
		// Turning off the collider is what stops clicks; the colour change only greys the button.
		this.buyButton.GetComponent<UnityEngine.BoxCollider>().enabled = false;
		this.buyButtonSprite.color = new UnityEngine.Color(0.6509804f, 0.6509804f, 0.6509804f);
	}
	private void OnChargeClick()
	{
		this._view.Pay(this._notify);
	}
	public void OnShowTips()
	{
		NGUITools.SetActive(this.rewardTipsGroup, true);
	}
	public void OnCloseTips()
	{
		NGUITools.SetActive(this.rewardTipsGroup, false);
	}
}
