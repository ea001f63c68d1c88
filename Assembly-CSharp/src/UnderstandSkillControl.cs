/*
 * Lists the pack's props with subItemType 2 in a table, lets the player select one, and asks the
 * server to have the current pet learn its skill series. Start builds the cells and preselects the
 * first prop. OnClickItem moves the selection and the shared props field. ClickUnderstandBtn
 * validates the choice and opens a confirmation. StudySkillSuccess applies the added and removed
 * series to the pet, destroys the cells and calls Start again to rebuild the list. Closing runs
 * the callback given to SetCallBack.
 */
using System;
using System.Collections.Generic;
using cn.gecko.broadcast;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.data.props;
using com.obrevel.xy.services;
using UnityEngine;

public class UnderstandSkillControl : MonoBehaviour
{
	private const string name = "";

	public delegate void UpdatePetSkillPanel();

	private UpdatePetSkillPanel callUpdatePetSkillPanel;

	private GameObject Prefab;

	private GameObject itemPrefab;

	public UILabel leftBottomTip;

	public UILabel leftBottomTip_offline;

	public UITable itemTable;

	public UIDraggablePanel itemInfoPanel;

	public UILabel itemInfoLabel;

	public GameObject underStandBtn;

	/// <summary>
	/// Maps a pack item index to its cell so OnClickItem can find the clicked one. With duplicate
	/// indexes, the first cell is kept.
	/// </summary>
	private Dictionary<int, GameObject> itemObjDic;

	/// <summary>
	/// The selected prop. ClickUnderstandBtn reads it, and StudySkillSuccess uses it to find the
	/// consumed pack entry.
	/// </summary>
	private Props props;

	private ItemCell itemCell;

	private PetDto petdto;

	private string prefabName = "Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab";

	private void Awake()
	{
		// Spawned once here; Start clones it for every listed prop, including on rebuilds.
		this.itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(this.prefabName) as GameObject;
	}

	public void SetCallBack(UpdatePetSkillPanel petSkillPanel)
	{
		this.callUpdatePetSkillPanel = petSkillPanel;
	}

	private void Start()
	{
		if (StandAloneModel.getCurrMode())
		{
			this.leftBottomTip.gameObject.SetActive(false);
			this.leftBottomTip_offline.gameObject.SetActive(true);
		}
		else
		{
			this.leftBottomTip.gameObject.SetActive(true);
			this.leftBottomTip_offline.gameObject.SetActive(false);
		}
		// Recreated on every Start, including the rebuild after a successful request.
		this.itemObjDic = new Dictionary<int, GameObject>();
		List<PackItemDto> data = PacketModel.Instance.getData();
		bool selected = false;
		bool hasSkillBook = false;
		foreach (PackItemDto item in data)
		{
			if (item == null)
			{
				return;
			}
			if (!(item.item is Props))
			{
				continue;
			}
			Props props = item.item as Props;
			switch (props.subItemType)
			{
			case 2:
			{
				GameObject gameObject = NGUITools.AddChild(this.itemTable.gameObject, this.itemPrefab);
				ItemCell cell = gameObject.GetComponent<ItemCell>();
				// The first matching prop becomes the initial selection. Its cell is highlighted,
				// it is stored in props, and its description fills itemInfoLabel.
				if (!selected)
				{
					cell.setData(item, OnClickItem, true);
					itemCell = cell;
					selected = true;
					this.props = props;
					ItemTipManager.Instance.showItem(item, this.itemInfoLabel, null, true);
				}
				else
				{
					cell.setData(item, OnClickItem);
				}
				if (!itemObjDic.ContainsKey(item.index))
				{
					itemObjDic.Add(item.index, gameObject);
				}
				hasSkillBook = true;
				break;
			}
			}
		}
		// With no subItemType 2 props, the learn button is hidden.
		if (hasSkillBook)
		{
			this.underStandBtn.SetActive(true);
		}
		else
		{
            this.itemInfoLabel.text = I18nMessagesManager.gettext("您目前没有技能书");
			this.underStandBtn.SetActive(false);
		}
	}

	private void OnClickItem(PackItemDto dto)
	{
		if (this.itemCell != null)
		{
			this.itemCell.SetSelect(false);
		}
		// Requires dto.index to be registered by Start, because the dictionary indexer throws for
		// an unknown key.
		this.itemCell = this.itemObjDic[dto.index].GetComponent<ItemCell>();
		if (this.itemCell != null)
		{
			this.itemCell.SetSelect(true);
		}
		// props changes only for Props items, but the description is refreshed for any item.
		if (dto.item is Props)
		{
			this.props = (dto.item as Props);
		}
		ItemTipManager.Instance.showItem(dto, this.itemInfoLabel, null, true);
	}

	private void ClickCloseBtn()
	{
		ProxyUnderstandSkillModule.Close();
		if (this.callUpdatePetSkillPanel != null)
		{
			this.callUpdatePetSkillPanel();
		}
	}

	private void ClickUnderstandBtn()
	{
		if (this.props == null)
		{
			return;
		}
		// The pet is read at click time and kept in petdto, because StudySkillSuccess later
		// updates this same DTO.
		this.petdto = PetCageModel.Instance.CurrPet;
		bool alreadyLearned = false;
		int skillSeriesId = -1;
		// Only subItemType 2 props with PropsParam_23 yield a series id. Anything else leaves −1
		// and the method returns without feedback.
		if (this.props.subItemType != 2)
		{
			return;
		}
		if (this.props.propsParam is PropsParam_23)
		{
			skillSeriesId = (this.props.propsParam as PropsParam_23).skillSeriesId;
		}
		if (skillSeriesId == -1)
		{
			return;
		}
		// A pet that already has the series gets a red tip and no request is sent.
		foreach (SkillSeriesDto skillSeriesDto in this.petdto.petSkillDto.skillSeriesDtos)
		{
			if (skillSeriesDto.skillSeriesId == skillSeriesId)
			{
			    TipManager.AddRedTip(I18nMessagesManager.gettext("该技能已领悟，无需再学"));
				alreadyLearned = true;
				break;
			}
		}
		if (!alreadyLearned)
		{
            string tip = string.Format(I18nMessagesManager.gettext("您确定要让[{0}]【{1}】[-] 领悟[{2}][{3}][-]技能么"), AppUtils.GetColorByPetPopulation(this.petdto.pet), this.petdto.name, AppUtils.GetColorByItemQualityToString(this.props.quality), this.props.name);
            int population = this.petdto.pet.population;
            PetPopulation petPopulation = DataCache.getDtoByCls<PetPopulation>(population);
            // Below the population's skillLimit, one confirmation is shown; at or above it, a
            // different one is shown. For example, with skillLimit 3, a pet with 2 series gets the
            // first and one with 3 gets the second. When StandAloneModel.getCurrMode() is true and
            // the limit is reached, only a tip is shown. Both dialogs send the same request.
            if (petPopulation.skillLimit > this.petdto.petSkillDto.skillSeriesDtos.Count)
            {
                WindowManager.openConfirmWindowUserDefault(tip, I18nMessagesManager.gettext("领悟"), delegate
                {
                    ServiceRequestAction.requestServer(PetService.studySkill(this.petdto.id.ToString(), this.props.id), string.Empty, new ServiceRequestAction.CallbackDelegate(StudySkillSuccess), new ServiceRequestAction.CallbackOnError(StudySkillFail));
                }, I18nMessagesManager.gettext("取消"));
            }
            else
            {
                if (StandAloneModel.getCurrMode())
                {
                    TipManager.AddRedTip("每个人最多拥有3个技能系");
                    return;
                }
                tip = string.Format(I18nMessagesManager.gettext("您的妖灵[{0}]【{1}】[-] 技能系已学满，确定要让它领悟[{2}][{3}][-]?继续学习，将会随机覆盖一个现有技能系"), AppUtils.GetColorByPetPopulation(this.petdto.pet), this.petdto.pet.name, AppUtils.GetColorByItemQualityToString(this.props.quality), this.props.name);
                WindowManager.openConfirmWindowUserDefault(tip, I18nMessagesManager.gettext("确定"), delegate
                {
                    ServiceRequestAction.requestServer(PetService.studySkill(this.petdto.id.ToString(), this.props.id), string.Empty, new ServiceRequestAction.CallbackDelegate(StudySkillSuccess), new ServiceRequestAction.CallbackOnError(StudySkillFail));
                }, I18nMessagesManager.gettext("取消"));
            }
		}
	}

	private void StudySkillSuccess(global::cn.gecko.broadcast.GeneralResponse e)
	{
		// Added series are appended to the pet's list. Each deleted id removes every entry with
		// that series id, so the local PetDto follows the server result.
		StudySkillBackDto studySkillBackDto = e as StudySkillBackDto;
		if (studySkillBackDto.studySkills.Count > 0)
		{
			foreach (SkillSeriesDto studySkill in studySkillBackDto.studySkills)
			{
				ProxyQuestionModule.MissionAcceptTips(AppUtils.toText(I18nMessagesManager.gettext("[ffffff]成功领悟技能[-][f8c460]【{}】[-]"), studySkill.skillSeries.name), true);
				petdto.petSkillDto.skillSeriesDtos.Add(studySkill);
			}
		}
		if (studySkillBackDto.delSkill.Count > 0)
		{
			foreach (int item in studySkillBackDto.delSkill)
			{
				SkillSeries skillSeries = DataCache.getDtoByCls<SkillSeries>(item);
				if (skillSeries != null)
				{
					ProxyQuestionModule.MissionCompletesTips(AppUtils.toText(I18nMessagesManager.gettext("【{}】[ffffff]被替换[-]"), skillSeries.name), true);
					// Iterates backwards so removing an entry doesn't shift unvisited ones.
					for (int i = petdto.petSkillDto.skillSeriesDtos.Count - 1; i >= 0; i--)
					{
						if (petdto.petSkillDto.skillSeriesDtos[i].skillSeriesId == skillSeries.id)
						{
							petdto.petSkillDto.skillSeriesDtos.Remove(petdto.petSkillDto.skillSeriesDtos[i]);
						}
					}
				}
			}
		}
		ClearAllItemCell();
		List<PackItemDto> data = PacketModel.Instance.getData();
		// Only the last pack entry whose item id matches the prop is examined. It is removed only
		// when its count is zero or below.
		for (int i = data.Count - 1; i >= 0; i--)
		{
			if (props.id == data[i].item.id)
			{
				if (data[i].count <= 0)
				{
					data.Remove(data[i]);
				}
				break;
			}
		}
		this.itemTable.repositionNow = true;
		// Start rebuilds the cells, the selection and the tip labels from the updated pack.
		Start();
	}

	/// <summary>
	/// Destroys the cell objects but keeps the dictionary entries; the next Start replaces the
	/// dictionary.
	/// </summary>
	private void ClearAllItemCell()
	{
		foreach (GameObject value in itemObjDic.Values)
		{
			NGUITools.Destroy(value);
		}
	}

	private void StudySkillFail(global::cn.gecko.broadcast.GeneralResponse e)
	{
		ErrorResponse errorResponse = e as ErrorResponse;
		// Shows the server's error message as a red tip.
		TipManager.AddRedTip(errorResponse.message);
	}
}
