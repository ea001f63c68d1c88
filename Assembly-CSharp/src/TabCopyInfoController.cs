/*
 * Shows the copy list tab. InitView asks DailyCopyUIInfoModel for the player's copy list, and the
 * callback adds one CopyItem row per copy and selects the first row. Selecting a row highlights
 * it, shows its description and fills a fixed pool of six reward cells from the copy's easy
 * showcase ids. Clicking a reward cell opens the shared item tip beside it, and choosing another
 * row hides that tip. Both prefabs are loaded once in Awake and then reused.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.modules.copy.data;

public class TabCopyInfoController : BaseTabContentView 
{
	public UILabel destribeLbl;
	public GameObject itemTable;// 行容器
	public GameObject rewardTable;// 奖励表
	
	public ShowItemTipController copyTipController;

	/// <summary>
	/// 副本生成物体
	/// </summary>
	private GameObject copyItemPrefab;

	private CopyItem copyItem;

	private GameObject rewardItemPrefab;

	private List<GameObject> rewardItemList;

	private string prefabAddress = "Prefabs/Module/MainView/TabView/TabDailyContent/CopyUI/CopyItem";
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

	private void CallBackGetData(PlayerCopyListDto playerCopyListDto)
	{
		SetCopyItem(playerCopyListDto);
	}

	/// <summary>
	/// A response that is not a PlayerCopyListDto becomes null, and SetCopyItem treats null as
	/// having no rows.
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
		// Each copy becomes a row that receives the selection callback and keepCopyId. A null list
		// adds no rows and selects nothing, but the table is still repositioned.
		CopyItem firstCopyItem = null;
		
		if(_playerCopyListDto != null)
		{
			for(int i = 0;i<_playerCopyListDto.copys.Count;i++)
			{
				GameObject itemGameObject = NGUITools.AddChild(itemTable,copyItemPrefab);
				itemGameObject.GetComponent<CopyItem>().SetData(_playerCopyListDto.copys[i],SelectItemCallBack,_playerCopyListDto.keepCopyId);

				if(firstCopyItem == null)
				{
					firstCopyItem = itemGameObject.GetComponent<CopyItem>();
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
			// At most six showcase items are shown: 3 ids show 3 cells, and 8 ids show only the
			// first 6.
			int length = 6;

			if(copy.easyItemIdShowcase.Count <= 6)
			{
				length = copy.easyItemIdShowcase.Count;
			}
			else
			{
				length = 6;
			}
			
			// The first call only builds the six cells and then calls itself. That second pass
			// finds the list already built and fills it, so the recursion goes one level deep.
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
				// All cells are hidden first, so cells left from a copy with more rewards do not
				// stay visible.
				foreach(GameObject rewardItemGameObject in rewardItemList)
				{
					rewardItemGameObject.SetActive(false);
				}
				
				for(int i = 0;i < length;i++)
				{
					rewardItemList[i].GetComponent<ShowItemPrefabController>().SetData(copy.easyItemIdShowcase[i],1,SelectRewardItemCallBack,null);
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

	private void SelectItemCallBack(CopyItem _copyItem)
	{
		if(_copyItem == null)
		{
			return;
		}
		
		// Selecting the copy that is already chosen (same id) does nothing. Otherwise the old row
		// is un-highlighted and the tip is closed before the new row is stored.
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
			//选中其他条目后，设置奖励的Item数据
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
			// Places the tip 10 units below the clicked cell's local position, at z -2.
			copyTipController.transform.localPosition = new Vector3(_copyAndSignInShowItem.transform.localPosition.x,_copyAndSignInShowItem.transform.localPosition.y - 10,-2f);
			copyTipController.SetData(_copyAndSignInShowItem.generalItem);
		}
	}

}
