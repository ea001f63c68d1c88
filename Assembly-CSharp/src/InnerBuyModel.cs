/*
 * A singleton that decides when the in-game purchase window pops up and holds a price and
 * commodity-id lookup per goods id. Setup fills both tables from the pay-info GOODS entries and
 * hooks CheckIfCanShow onto leaving battle or story mode, switching to the main UI and closing a
 * module. SetInnerBuyInfo stores the server list and flags a pending show when an effective offer
 * has a commodity id. The window then opens at the first check that finds the world main UI with
 * no module open.
 */
using com.obrevel.xy.modules.player.dto;
using System;
using System.Collections.Generic;
public class InnerBuyModel
{
	public delegate void OnInnerBuyDtoDelegate(InnerBuyDto dto);
	public Action<InnerBuyNotify> OnSingleNotify;
	public InnerBuyModel.OnInnerBuyDtoDelegate OnInnerBuyDto;
	public InnerBuyDto _dto;
	private bool _needToShow;
	private Dictionary<int, float> idRmbDic;
	private Dictionary<int, string> idComDic;
	private bool _isOpen = true;
	public bool IsOpen {
		get {
			return this._isOpen;
		}
		set {
			this._isOpen = value;
		}
	}
	private InnerBuyModel()
	{
		this._needToShow = false;
	}
	private static readonly InnerBuyModel instance = new InnerBuyModel();
	public static InnerBuyModel Instance {
		get {
			return InnerBuyModel.instance;
		}
	}
	public void Setup()
	{
		this.idRmbDic = new Dictionary<int, float>();
		this.idComDic = new Dictionary<int, string>();
		List<PayItemVO> bodys = PayInfoModel.Instance.GetPayInfoVO().GetBodys(PayInfoVO.InfoType.GOODS);
		if (bodys != null && bodys.Count > 0) {
			for (int i = 0; i < bodys.Count; i++) {
				// Dictionary.Add throws on a repeated itemId, so the GOODS list must hold each
				// item only once.
				this.idRmbDic.Add(bodys[i].itemId, bodys[i].rmb);
				this.idComDic.Add(bodys[i].itemId, bodys[i].commodityId);
			}
		}
		this.IsOpen = false;
		this._needToShow = false;
		UIManager.Instance.OnExitBattleMode += new UIManager.OnExitBattleModeDelegete(this.CheckIfCanShow);
		UIManager.Instance.OnExitStoryMode += new UIManager.OnExitStoryModeDelegete(this.CheckIfCanShow);
		UIManager.Instance.OnChangeToMainUI += new UIManager.OnChangeToMainUIDelegate(this.CheckIfCanShow);
		ModuleManager.Instance.OnCloseModule += new ModuleManager.OnCloseModuleDelegete(this.CheckIfCanShow);
	}
	public void ResetState()
	{
		this._needToShow = false;
		this._isOpen = false;
	}
	public void SetInnerBuyInfo(InnerBuyDto dto)
	{
		// While the window is open, incoming lists are dropped and _dto keeps the previous one.
		if (this.IsOpen) {
			return;
		}
		this._dto = dto;
		List<InnerBuyNotify> list = dto.list;
		if (list != null && list.Count > 0) {
			for (int i = 0; i < list.Count; i++) {
				if (list[i].effect && this.idComDic.ContainsKey(list[i].id)) {
					this._needToShow = true;
					break;
				}
			}
		}
		this.CheckIfCanShow();
	}
	private void CheckIfCanShow()
	{
		if (!this._needToShow) {
			return;
		}
		if (UIManager.Instance.UIMode == UIManager.UI_MODES.WORLD && UIManager.Instance.UIState == UIManager.UI_STATE.MAIN_UI && !ModuleManager.Instance.IsAndModuleOpen()) {
			// The flag is cleared before opening, so one pending show opens the window at most
			// once even if several events fire afterwards.
			this._needToShow = false;
			if (!this._isOpen) {
				ProxyInnerBuyModule.Open(-40);
			}
		}
	}
	public void SingleNotifyHandler(InnerBuyNotify _notify)
	{
		if (this.OnSingleNotify != null) {
			this.OnSingleNotify(_notify);
		}
	}
	public bool HasPrice(int id)
	{
		return this.idRmbDic.ContainsKey(id);
	}
	/// <summary>
	/// Throws KeyNotFoundException for an id without a price; call HasPrice first, as
	/// InnerBuyItemCell does.
	/// </summary>
	public float GetPrice(int id)
	{
		return this.idRmbDic[id];
	}
	public bool HasCommodityId(int id)
	{
		return this.idComDic.ContainsKey(id);
	}
	public string GetCommodityId(int id)
	{
		return this.idComDic[id];
	}
}
