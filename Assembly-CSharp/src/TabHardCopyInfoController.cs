/*
 * Shows the hard copy list tab. InitView requests the player's copy list, and the callback adds
 * one HardCopyItem row per copy and selects the first row. Selecting a row highlights it, shows
 * its description and fills a fixed pool of six reward cells from the copy's hard showcase ids.
 * Clicking a reward cell opens the shared item tip next to it, and switching rows hides that tip.
 * Both prefabs are loaded once in Awake.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.modules.copy.data;

public class TabHardCopyInfoController : BaseTabContentView 
{
	public UILabel destribeLbl;
	public GameObject itemTable;// 行容器
	public GameObject rewardTable;// 奖励表
		
	public ShowItemTipController copyTipController;
	/// <summary>
	/// 副本生成物体
	/// </summary>
	private GameObject copyItemPrefab;

	private HardCopyItem copyItem;

	private GameObject rewardItemPrefab;

	private List<GameObject> rewardItemList;

	private string prefabAddress = "Prefabs/Module/MainView/TabView/TabDailyContent/CopyUI/HardCopyItem";
	private string rewardItemPrefabAddress = "Prefabs/Module/ShowItemPanel/ShowItemPrefab";

	// Use this for initialization
	void Awake () 
	{
		copyItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(prefabAddress) as GameObject;
		rewardItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(rewardItemPrefabAddress) as GameObject;
	}

	public override void InitView(string tabType)
	{
		DailyCopyUIInfoModel.Instance.SendRequestToService(false,CallBackGetData,true);
	}

	void CallBackGetData(PlayerCopyListDto playerCopyListDto)
	{
		SetCopyItem(playerCopyListDto);
	}

	/// <summary>
	/// A response of any other type becomes null, which adds no rows.
	/// </summary>
	private void GetCopysSuccess(GeneralResponse e)
	{
		PlayerCopyListDto dto = e as PlayerCopyListDto;
		SetCopyItem(dto);
	}
	
	/// <summary>
	/// 设置副本表行数
	/// </summary>
	/// <param name="_playerCopyListDto"></param>
	void SetCopyItem(PlayerCopyListDto _playerCopyListDto)
	{
		// Every copy in the list gets a row with the selection callback and keepCopyId. A null
		// list adds nothing and selects nothing, but the table is still repositioned.
		HardCopyItem firstCopyItem = null;
		
		if(_playerCopyListDto != null)
		{
			for(int i = 0;i<_playerCopyListDto.copys.Count;i++)
			{
				GameObject itemGameObject = NGUITools.AddChild(itemTable,copyItemPrefab);
				itemGameObject.GetComponent<HardCopyItem>().SetData(_playerCopyListDto.copys[i],SelectItemCallBack,_playerCopyListDto.keepCopyId);

				if(firstCopyItem == null)
				{
					firstCopyItem = itemGameObject.GetComponent<HardCopyItem>();
				}
			}	
		}
		
		if(itemTable != null)
		{
			itemTable.GetComponent<UITable>().repositionNow = true;
		}
		
		if(firstCopyItem != null)
		{
			SelectItemCallBack(firstCopyItem);
		}
	}

	private void SetRewardItem(int _copyId)
	{
		Copy copy= DataCache.getDtoByCls<Copy>(_copyId);
		
		if(copy != null)
		{
			int length = 6;

			// Caps the shown items at six: 4 ids fill 4 cells, and 9 ids fill only the first 6.
			if(copy.hardItemIdShowcase.Count <= 6)
			{
				length = copy.hardItemIdShowcase.Count;
			}
			else
			{
				length = 6;
			}
			
			// The six cells are created lazily on the first call, which then calls itself once so
			// that the now-built list gets filled.
			if(rewardItemList == null)
			{
				rewardItemList = new List<GameObject>();
				
				for(int i = 0; i< 6; i++)
				{
					GameObject rewardItemGameObject = NGUITools.AddChild(rewardTable,rewardItemPrefab);
					rewardItemList.Add(rewardItemGameObject);
				}
				
				SetRewardItem(_copyId);
			}
			else
			{
				// Hiding every cell first keeps rewards of a previously selected copy from staying
				// visible in unused cells.
				foreach(GameObject rewardItemGameObject in rewardItemList)
				{
					rewardItemGameObject.SetActive(false);
				}
				
				for(int i = 0;i < length;i++)
				{
					rewardItemList[i].GetComponent<ShowItemPrefabController>().SetData(copy.hardItemIdShowcase[i],1,SelectRewardItemCallBack,null);
					rewardItemList[i].SetActive(true);
				}
			}

			if(rewardTable != null)
			{
				rewardTable.GetComponent<UITable>().repositionNow = true;
			}
		}
	}

	private void SelectHideTipanel()
	{
		if(copyTipController != null)
		{
			copyTipController.gameObject.SetActive(false);
		}
	}

	private void GetCopysFail(ErrorResponse e)
	{
		TipManager.AddRedTip(e.message);
	}
	
	private void SelectItemCallBack(HardCopyItem _copyItem)
	{
		if(_copyItem == null)
		{
			return;
		}
	
		// Reselecting the current copy id is ignored. A different row causes the previous row to
		// be un-highlighted and the tip to be hidden before the new row is stored.
		if(copyItem != null)
		{
			if(_copyItem.copy.id == copyItem.copy.id)
			{
				return;
			}

			copyItem.SetChosedSpriteActive(false);
			
			copyTipController.gameObject.SetActive(false);
		}
		
		copyItem = _copyItem;
		
		if(copyItem != null)
		{
			copyItem.SetChosedSpriteActive(true);
		
			SetRewardItem(copyItem.copy.id);
		}

		if(_copyItem.copy != null)
			destribeLbl.text = _copyItem.copy.description;
	}
	
	private void SelectRewardItemCallBack(ShowItemPrefabController _copyAndSignInShowItem)
	{
		if(copyTipController != null)
		{
			copyTipController.gameObject.SetActive(true);
			// The tip sits 10 units below the clicked cell's local position, with z set to -2.
			copyTipController.transform.localPosition = new Vector3(_copyAndSignInShowItem.transform.localPosition.x,_copyAndSignInShowItem.transform.localPosition.y - 10,-2f);
			copyTipController.SetData(_copyAndSignInShowItem.generalItem);
		}
	}
}
