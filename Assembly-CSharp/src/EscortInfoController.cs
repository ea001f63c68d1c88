/*
 * Shows the details of one escort offer and sends the player's refresh, insurance and start
 * requests to the server. ShowEscortInfo stores an EscortDto and fills the labels from it, the
 * player's grade and static configs. The refresh success callback feeds the new dto back through
 * the same path. A glow effect is spawned once from the resource pool, placed under the material
 * slot for the current tier, and despawned on close or on a successful start. isSecure is set by
 * the insurance checkbox, sent with the start request and cleared afterwards.
 */
using UnityEngine;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.escort.dto;
using com.obrevel.xy.modules.pet.dto;
using cn.gecko.commons.data;
using com.obrevel.xy.modules.escort.data;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.scene.data;
using System.Collections.Generic;

public class EscortInfoController : MonoBehaviour {
	public List<GameObject> materialList = null;
	public UILabel moneyLbl;
	public UILabel ExpLbl;
	public UILabel probabilityLbl;
	public UILabel refreshLbl;
	public UILabel buyLbl;
	public UILabel pointLbl;

	/// <summary>
	/// This is the last dto shown. ClickRefresh, ClickBegin, LoadFinish and StartEscortSuccess all
	/// read it, so ShowEscortInfo must run before them.
	/// </summary>
	private EscortDto escortDto;
	private UISprite lastSprite;
	private bool isSecure = false;
	private GameObject btnPanel;
	private GameObject buyBtnCheckbox;
	private UICheckbox uiCheckbox;
	UILabel additionTimeLbl;				// 加成时间
	/// <summary>
	/// Set only through UseGoldWhenPropsNotEnough. When it is false, a missing prop gives a red tip
	/// instead of a gold purchase.
	/// </summary>
	private bool IsUseGoldWhenPropsNotEnough;
	/// <summary>
	/// Holds the object delivered to LoadFinish by the pool spawn. It stays null until the first
	/// spawn completes.
	/// </summary>
	private GameObject effectPrefab = null;
	private string effectPrefabAddress = "ArtResources/Prefabs/Effect/Common/" + "Eff_game/" + "eff_UI_IconEffects_012";
	/// <summary>
	/// Counts unchecked calls to ClickBuy.
	/// </summary>
	int openTheView = 0;
	/// <summary>
	/// Remembered across calls to ClickBegin. StartEscortSuccess paths to it.
	/// </summary>
	Npc npc_;
	
	/// <summary>
	/// Caches child widgets by fixed hierarchy names, so renaming these children in the prefab
	/// breaks the lookups.
	/// </summary>
	void Awake () {
		Transform labelPanel = this.transform.FindChild ("LabelPanel");
		btnPanel = this.transform.FindChild ("BtnPanel").gameObject;
		if (btnPanel != null) {
			buyBtnCheckbox = btnPanel.transform.FindChild ("BuyBtnCheckbox").gameObject;
			if (buyBtnCheckbox != null) {
				uiCheckbox = buyBtnCheckbox.GetComponent<UICheckbox> ();
			}
		}
		additionTimeLbl = labelPanel.FindChild ("AdditionTime").GetComponent<UILabel>();
	}
	
	/// <summary>
	/// Pool callback for the effect spawn. It parents the effect under the slot for escortDto as it
	/// is when loading finishes.
	/// </summary>
	private void LoadFinish(Object inst)
	{
		effectPrefab = inst as GameObject;
		if (effectPrefab == null)
		{
			return;
		}
		SetEffectObjParent(materialList[escortDto.toolIds - 1].transform);
	}
	
	public void ShowEscortInfo(EscortDto _escortDto)
	{
		this.escortDto = _escortDto;
		ShowInfo(this.escortDto);
	}
	
	/// <summary>
	/// Reparents the one effect instance and resets its local transform. Because the same object is
	/// moved, only one slot shows the effect at a time.
	/// </summary>
	private void SetEffectObjParent(Transform transf_)
	{
		if (effectPrefab != null)
		{
			effectPrefab.transform.parent = transf_;
			effectPrefab.transform.localPosition = Vector3.zero;
			effectPrefab.transform.localScale = new Vector3(100, 100, 0);
			effectPrefab.transform.localRotation = new Quaternion(0, 180, 0, 0);
		}
	}
	
	private void ShowInfo(EscortDto dto){
		// 体力
		if (dto.toolIds < 6) {
			if (PlayerModel.Instance.GetPlayer ().wealth.point >= dto.tools.point) {
				pointLbl.text = dto.tools.point + I18nMessagesManager.gettext ("体力");
			} else {
				pointLbl.text = dto.tools.point + I18nMessagesManager.gettext ("体力");	
			}
			
			//显示特效
			if(effectPrefab == null)
			{
				// The first show starts an asynchronous spawn, and LoadFinish places the effect
				// once it arrives.
				ResourcePoolManager.Instance.Spawn(effectPrefabAddress, LoadFinish, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
			}else
			{
				SetEffectObjParent(materialList[dto.toolIds - 1].transform);
			}
		}
		
		StaticConfig staticConfig = DataCache.getDtoByCls<StaticConfig> (XYStaticConfigs.ESCORT_START_ADDRATE_TIME);
		string staticString = staticConfig.value;
		// The config value has the form "A-B&C-D", and each window's hour is used for both ends.
		// For example, "12-30&20-45" shows 12:00 - 12:30 and 20:00 - 20:45.
		string[] s = staticString.Split('&');
		string[] s1 = s[0].Split('-');
		string[] s2 = s[1].Split('-');
		additionTimeLbl.text = string.Format(I18nMessagesManager.gettext("在每天{0}:00 - {1}:{2}和{3}:00 - {4}:{5}问途,奖励有加成"),s1[0], s1[0], s1[1], s2[0], s2[0], s2[1]);		
		
		int grade = PlayerModel.Instance.GetPlayer().grade;
		// The reward is linear in grade. For example, grade 10 with factors 50 and 100 gives
		// 10*50+100 = 600.
		int money = grade*dto.tools.sliverFactor1 + dto.tools.sliverFactor2;
		moneyLbl.text =  money.ToString();
		int expVal = grade*dto.tools.expFactor1 + dto.tools.expFactor2;
		ExpLbl.text = expVal.ToString();
		
		// Tier 5 has no next tier, so no rate is looked up. Other tiers show the next tier's
		// successRate plus failAddRate in green. For example, 30 and 10 give "30%+[00FF00]10%[-]".
		if(dto.toolIds == 5){ //问途类型
			probabilityLbl.text = I18nMessagesManager.gettext("没有下级货物");
		}else{
			EscortTools tools = DataCache.getDtoByCls<EscortTools> (dto.toolIds+1);
			if (tools != null) {
				if(dto.failAddRate != 0){
					probabilityLbl.text = tools.successRate + "%+[00FF00]" + dto.failAddRate + "%[-]";
				}else{
					probabilityLbl.text = tools.successRate + "%";
				}
			}
		}
		// Static config values hold item ids as text, and int.Parse throws on a non-numeric value.
		StaticConfig tempConfig  = DataCache.getDtoByCls<StaticConfig> (XYStaticConfigs.ESCORT_REFRESH_TOOLS_PROP);
		if (tempConfig != null) {
			GeneralItem item = DataCache.getDtoByCls<GeneralItem> (int.Parse (tempConfig.value));
			if (item != null) {
				refreshLbl.text = item.name;
			}
		}
		
		StaticConfig tempBuyConfig  = DataCache.getDtoByCls<StaticConfig> (XYStaticConfigs.ESCORT_SECURE_PROP);
		if (tempBuyConfig != null) {
			GeneralItem buyItem = DataCache.getDtoByCls<GeneralItem> (int.Parse (tempBuyConfig.value));
			if (buyItem != null) {
				buyLbl.text = buyItem.name;
			}
		}
		
	}
	
	/// <summary>
	/// Refreshing works only below tier 5. With the prop, the request goes out directly. Without
	/// it, the request is gated by AppUtils.CheckGoldPass when gold use is on; otherwise a tip
	/// names the needed item.
	/// </summary>
	private void ClickRefresh(){
		if (escortDto.toolIds < 5) {
			if (IsPlayerHas (XYStaticConfigs.ESCORT_REFRESH_TOOLS_PROP)) {
				ServiceRequestAction.requestServer (EscortService.refershTools (), I18nMessagesManager.gettext ("刷新问途数据中"), RefershToolsSuccess, RefershToolsFail);
			} else {
				StaticConfig staticConfig = DataCache.getDtoByCls<StaticConfig> (XYStaticConfigs.ESCORT_REFRESH_TOOLS_PROP);
				if (staticConfig != null) {
					RealItem goldItem = DataCache.getDtoByCls<GeneralItem> (int.Parse (staticConfig.value)) as RealItem;
					if (IsUseGoldWhenPropsNotEnough) {
						if (AppUtils.CheckGoldPass (goldItem.buyPrice)) {
							ServiceRequestAction.requestServer (EscortService.refershTools (), I18nMessagesManager.gettext ("刷新问途数据中"), RefershToolsSuccess, RefershToolsFail);
						}
					} else {
						TipManager.AddRedTip (I18nMessagesManager.gettext ("需要一个") + goldItem.name);
					}
				}
	       }
		} else {
			TipManager.AddRedTip(I18nMessagesManager.gettext("问途已经是最高级了"));
		}
	}
	
	/// <summary>
	/// The refreshed dto replaces escortDto and redraws everything, including moving the effect to
	/// the new tier's slot.
	/// </summary>
	private void RefershToolsSuccess(cn.gecko.broadcast.GeneralResponse e){
		EscortDto dto = e as EscortDto;
		if (dto == null) {
			return;
		}
		
		ShowEscortInfo (dto);
	}
	
	/// <summary>
	/// Error responses only show their message. Other failures still carry a dto whose raised
	/// failAddRate is shown against the next tier. Only the probability label changes, and
	/// escortDto is kept.
	/// </summary>
	private void RefershToolsFail(cn.gecko.broadcast.GeneralResponse e){
		if(e is cn.gecko.broadcast.ErrorResponse){
			TipManager.AddRedTip(( e as cn.gecko.broadcast.ErrorResponse).message.ToString());
			return;
		}
		
		TipManager.AddRedTip(I18nMessagesManager.gettext("刷新失败，下级货物几率增加"));
		
		EscortDto dto = e as EscortDto;
		if (dto == null) {
			return;
		}
		
		EscortTools tools = DataCache.getDtoByCls<EscortTools> (dto.toolIds+1);
		if (tools != null) {
			if(dto.failAddRate != 0){
				probabilityLbl.text = tools.successRate + "%+[00FF00]" + dto.failAddRate + "%+[-]";
			}else{
				probabilityLbl.text = tools.successRate + "%";
			}
		}
	}

	
	/// <summary>
	/// Insurance checkbox handler. If the prop is in the backpack, checking sets isSecure at once.
	/// Without the prop, and with gold use on, a confirm window opens, and isSecure changes only in
	/// its callback after the gold check.
	/// </summary>
	private void ClickBuy(bool checked_)
	{
		uiCheckbox.instantTween = true;
		if (checked_)
		{
			if (IsPlayerHas(XYStaticConfigs.ESCORT_SECURE_PROP))
			{
				isSecure = true;
			}
			else
			{
				StaticConfig staticConfig = DataCache.getDtoByCls<StaticConfig>(XYStaticConfigs.ESCORT_SECURE_PROP);
				if (staticConfig != null)
				{
					RealItem goldItem = DataCache.getDtoByCls<GeneralItem>(int.Parse(staticConfig.value)) as RealItem;
					
					if (IsUseGoldWhenPropsNotEnough)
					{
						WindowManager.openConfirmWindowUserDefault(string.Format(I18nMessagesManager.gettext("购买保险将消耗{0}个元宝，是否购买问途"), goldItem.buyPrice),
							I18nMessagesManager.gettext("确定"), 
							delegate() {
								if (AppUtils.CheckGoldPass(goldItem.buyPrice))
								{
									uiCheckbox.checkSprite.alpha = 1;
									isSecure = true;
								}
								else
								{
									isSecure = false;
								}							
							});
					} 
					else
					{
						isSecure = false;
						TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext(I18nMessagesManager.gettext("抱歉，您没有{0}且元宝不足，无法购买保险")), goldItem.name));
					}
				}
			}
		}
		else 
		{
			
			// The first unchecked call, while the count is still 0, skips this tip. Later
			// unchecked calls without the prop hide the check mark and show the tip.
			if (!IsPlayerHas(XYStaticConfigs.ESCORT_SECURE_PROP) && openTheView != 0)
			{
				uiCheckbox.checkSprite.alpha = 0;
				isSecure = false;
				StaticConfig staticConfig = DataCache.getDtoByCls<StaticConfig>(XYStaticConfigs.ESCORT_SECURE_PROP);
				
				if (staticConfig != null)
				{
					GeneralItem goldItem = DataCache.getDtoByCls<GeneralItem>(int.Parse(staticConfig.value));
					
					TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext(I18nMessagesManager.gettext("抱歉，您没有{0}且元宝不足，无法购买保险")), goldItem.name));
					
				}
			}
			
			// Unchecking always clears isSecure, whatever the prop state.
			isSecure = false;
			openTheView ++;
		}
	}
	
	/// <summary>
	/// Requires escort times left. It scans every cached Npc for an NpcGeneral listing function id
	/// 7, and the last match is kept. If npc_ is still null, nothing is sent and no tip appears.
	/// </summary>
	private void ClickBegin(){
		if (escortDto.lastEscortTimes > 0) {
			List<Npc> npcList = DataCache.getArrayByCls<Npc>();
			foreach(Npc npcs in npcList) {
				if(npcs is NpcGeneral) {
					NpcGeneral npcGeneral = npcs as NpcGeneral;
					foreach(int ss in npcGeneral.npcFunctionId) {
						if(ss == 7) {
							npc_ = npcGeneral;
						}
					}
				}
			} 
			
			if(npc_ != null) {
				ServiceRequestAction.requestServer (EscortService.startEscort (isSecure), I18nMessagesManager.gettext ("开始问途"), StartEscortSuccess, StartEscortFail);			
			}
		} else {
			TipManager.AddRedTip(I18nMessagesManager.gettext("今天的问途次数已用完"));
		}
	}
	
	/// <summary>
	/// Publishes the current dto to ProxyEscortModule and clears isSecure. It then paths to npc_ in
	/// escort mode, closes the module and returns the effect to the pool.
	/// </summary>
	private void StartEscortSuccess(cn.gecko.broadcast.GeneralResponse e){
		ProxyEscortModule.MyEscortDto = escortDto;
		isSecure = false;
		
		if(npc_ != null) {
			MissionGuidePathFinder.Instance.InEscortMark = true;
			MissionGuidePathFinder.Instance.FindNpc(npc_,false);
			MissionGuidePathFinder.Instance.JudgeMissionOrEscort(true);
		}
		ProxyEscortModule.Close ();
		ReleaseEffectPrefab();
	}
	
	private void StartEscortFail(cn.gecko.broadcast.ErrorResponse e){
		TipManager.AddRedTip (e.message.ToString ());
	}
	
	private void ClickClose(){
		ProxyEscortModule.Close ();
		ReleaseEffectPrefab();		
	}
	
	//释放资源
    private  void ReleaseEffectPrefab() {
		if (effectPrefab != null) {
			// Uses the same pool type as the Spawn call in ShowInfo.
			ResourcePoolManager.Instance.Despawn(effectPrefab, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
		}
		
	}
	
	/// <summary>
	/// Returns true when any backpack entry's itemId equals the item id held in the given static
	/// config. Quantity is not checked, and a missing config gives false.
	/// </summary>
	private bool IsPlayerHas(int staticNum) {
		StaticConfig staticConfig = DataCache.getDtoByCls<StaticConfig>(staticNum);
		if (staticConfig != null)
		{
			List<PackItemDto> dtos = PacketModel.Instance.GetBackpackDto().dtos;
			foreach (PackItemDto p in dtos)
			{
				if (p.itemId == int.Parse(staticConfig.value))
				{
					return true;
				}
			}
		}
		return false;
	}
	/// <summary>
	/// 设置是否使用元宝
	/// </summary>
	/// <param name="b"></param>
	private void UseGoldWhenPropsNotEnough(bool b)
	{
		// ClickRefresh and ClickBuy read this flag when the needed prop is missing.
		IsUseGoldWhenPropsNotEnough = b;
	}
}
