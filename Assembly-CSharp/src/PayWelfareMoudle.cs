/*
 * Shows the recharge welfare tiers. On Start it asks the server for the player's gold-welfare
 * data, adds one PayAmountBtnContro per tier and shows tier 0. Clicking a tier stores its index in
 * _i, enlarges its background, lists its reward items, and asks the server again for that tier's
 * state to set the prize button. OnPrize reads the cached dto for the selected tier: state 0 opens
 * the pay module and state 1 claims the reward. Item cells are pooled in showItemList and reused
 * across tiers.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.services;


public class PayWelfareMoudle : MonoBehaviour {
	

	private const string Name = "Prefabs/Module/PayWelfarePrefab/Welfare1";
	#region 显示物品panel变量
	private const string showItemAddress = "Prefabs/Module/ShowItemPanel/ShowItemPrefab";
	private GameObject showItemPrefab;
	public ShowItemTipController showTip;
	#endregion
	
	private const string Nameone = "Prefabs/Module/PayWelfarePrefab/payamount";
	private GameObject payAmountPrefab;

	private List<ShowItemPrefabController> showItemList;
	
	public UILabel prizeLab;
	public UIButton prizeBtn;

	public UITable rewardTable;
	public UITable payAmTable;

	/// <summary>
	/// Index of the selected tier, read by OnPrize. It starts at tier 0, which WelfareInfo shows
	/// first.
	/// </summary>
	private int _i = 0;
	
	/// <summary>
	/// Tier buttons in server order, so a list index is also an index into payWelfares.
	/// </summary>
	public List<PayAmountBtnContro> stateObj ;

	private PlayerGoldWelfareDto _goldwelfareDto;

	void Awake () {
		showItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(showItemAddress) as GameObject;	
		payAmountPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(Nameone) as GameObject;
	}

	void Start () {
		WelfareInfo();
	}

	public static void OpenPayWelfare()
	{
		ModuleManager.Instance.OpenFunModule(Name , -21);
	}
	
	public static void OnClosePayWelfare()
	{
		ModuleManager.Instance.CloseFunModule(Name);
	} 
	
	/// <summary>
	/// 点击各档位
	/// </summary>
	/// <param name="id"></param>
	public void OnTypeClick(int id)
	{
			// Hides any open item tip first, then refreshes the button state, reward items and
			// highlight for the tier.
			_i = id;
			SetTipPanelActive(false);
			Ontype(id);
			PondInfo(id);
			LargenScale(id);
	}
	/// <summary>
	/// 放大已点击充值档位的背景
	/// </summary>
	/// <param name="id"></param>
	void LargenScale(int id)
	{
		// Every tier is reset to 89x25 and the clicked tier set to 100x30. OnTypeClick sets _i to
		// id first, so the clicked tier is the one enlarged.
		Vector3 posnew = new Vector3(100, 30, stateObj[id].bgSP.transform.localScale.z);
		Vector3 posold = new Vector3(89, 25, stateObj[id].bgSP.transform.localScale.z);
		
		for(int i = 0; i < stateObj.Count; i++)
		{
			stateObj[i].bgSP.transform.localScale = posold;
		}
		 
		if(_i == id)
		{  
			stateObj[id].bgSP.transform.localScale = posnew;
		}
		else
		{
			stateObj[id].bgSP.transform.localScale = posold;
		}
	}
	
	


   private	void PondInfo(int payid)
	{
		if(showItemList == null)
		{
			showItemList = new List<ShowItemPrefabController>();
		}
		// A tier with no items hides every pooled cell.
		if(_goldwelfareDto.payWelfares[payid].items == null)
		{
			for(int j = 0; j < showItemList.Count; j++)
			{
				showItemList[j].gameObject.SetActive(false);	
			}
			return;
		}

		// With 3 pooled cells, a 5-item tier refills 3 and creates 2. A later 2-item tier then
		// refills 2 and hides 1.
		if(_goldwelfareDto.payWelfares[payid].items.Count >= showItemList.Count)
		{	
			for(int i = 0; i < _goldwelfareDto.payWelfares[payid].items.Count; i++)
			{
				if(i < showItemList.Count)
				{
					showItemList[i].gameObject.SetActive(true);
					showItemList[i].SetData(_goldwelfareDto.payWelfares[payid].items[i].itemId, _goldwelfareDto.payWelfares[payid].items[i].itemCount, CallBackSelectShowItem);
				}
				else
				{
					GameObject obj = NGUITools.AddChild(rewardTable.gameObject, showItemPrefab);
					ShowItemPrefabController controller = obj.GetComponent<ShowItemPrefabController>();
					controller.SetData(_goldwelfareDto.payWelfares[payid].items[i].itemId, _goldwelfareDto.payWelfares[payid].items[i].itemCount, CallBackSelectShowItem);
					showItemList.Add(controller);
				}
			}
		}
		else
		{
			for(int j = 0; j < showItemList.Count; j++)
			{
				if(j < _goldwelfareDto.payWelfares[payid].items.Count)
				{
					showItemList[j].gameObject.SetActive(true);
					showItemList[j].SetData(_goldwelfareDto.payWelfares[payid].items[j].itemId, _goldwelfareDto.payWelfares[payid].items[j].itemCount, CallBackSelectShowItem);
				}
				else
				{
					showItemList[j].gameObject.SetActive(false);
				}
			}
		}
		rewardTable.Reposition();
	}

	void WelfareInfo()
	{
		if(stateObj == null)
		{
			stateObj = new List<PayAmountBtnContro>();
		}

		// The reply is cached in _goldwelfareDto, and PondInfo and OnPrize read tiers from it.
		ServiceRequestAction.requestServer(GoldWelfareService.welfare(), string.Empty,
		                                   (e)=>{
			PlayerGoldWelfareDto output = e as PlayerGoldWelfareDto;
			_goldwelfareDto = output;
			for(int i = 0; i < output.payWelfares.Count; i++)
			{
				GameObject objone = NGUITools.AddChild(payAmTable.gameObject, payAmountPrefab);
				PayAmountBtnContro payamount = objone.GetComponent<PayAmountBtnContro>();
				payamount.minAmount.text = _goldwelfareDto.payWelfares[i].minLimit.ToString();
				payamount.Paywelf(this, i);
				stateObj.Add(payamount);
				// A tier already claimed (stat 2) shows its paySp marker from the start.
				if(output.payWelfares[i].stat == 2)
				{
					stateObj[i].paySp.gameObject.SetActive(true);
				}
			}
			payAmTable.Reposition();
			Ontype(0);
			PondInfo(0);
		}
		);
	}

	private void CallBackSelectShowItem(ShowItemPrefabController showItemCotroller)
	{
		if(showTip != null)
		{
			SetTipPanelActive(true);
			
			showTip.SetData(showItemCotroller.generalItem);
			
			// Places the tip 350 left of and 50 below the clicked item, at z -10.
			showTip.transform.localPosition = new Vector3(showItemCotroller.transform.localPosition.x - 350, showItemCotroller.transform.localPosition.y - 50, -10);
		}
	}

	private void SetTipPanelActive(bool b)
	{
		if(showTip == null)
		{
			return;
		} 
		showTip.gameObject.SetActive(b);
	}
	
/// <summary>
/// 按钮状态变化
/// </summary>
/// <param name="i"></param> 
	void Ontype(int i)
	{
		// Fetches fresh data on each call instead of reading _goldwelfareDto, and sets the button
		// text and state from stat 0, 1 or 2 of tier i.
		ServiceRequestAction.requestServer(GoldWelfareService.welfare(), "实时更新充值进度"
		                                   ,(e)=>{
			PlayerGoldWelfareDto output = e as PlayerGoldWelfareDto;
			if(output.payWelfares[i].stat == 2)
			{
				prizeLab.text = I18nMessagesManager.gettext("已领取");
				prizeLab.gameObject.AddComponent<BoxCollider>().enabled = false;
				prizeBtn.isEnabled = false;
			}
			if(output.payWelfares[i].stat == 1)
			{
				prizeLab.text = I18nMessagesManager.gettext("领取奖励");
				prizeBtn.isEnabled = true;
			}
			if(output.payWelfares[i].stat == 0 )
			{
				prizeLab.text = I18nMessagesManager.gettext("充值");
				prizeBtn.isEnabled = true;
			}
		}
		);
	}
	
	
	void OnPrize()
	{
		// State 0 leaves for the pay module and closes both welfare modules. State 1 claims the
		// reward by the tier's server id.
		if(_goldwelfareDto.payWelfares[_i].stat == 0)
		{
			ProxyPayModule.Open(-23);
			ProxyPayWelfareMoudle.OnClose();
			ModuleManager.Instance.CloseFunModule(Name);
			prizeBtn.isEnabled = true;
		}
		if(_goldwelfareDto.payWelfares[_i].stat == 1)
		{
			ServiceRequestAction.requestServer(GoldWelfareService.reward(_goldwelfareDto.payWelfares[_i].id), string.Empty,
			                                   (e)=>{
				// Runs when the reply arrives and uses _i as it is at that moment.
				prizeLab.text = I18nMessagesManager.gettext("已领取");
				stateObj[_i].paySp.gameObject.SetActive(true);
				prizeBtn.isEnabled = false;
			}
			);
		}
	}

	private void OnBgClick()
	{
		SetTipPanelActive(false);
	}
}
