/*
 * Shows a pet's skills for a chat share. Awake loads the portrait prefab. SetPet first calls
 * ClearData, which creates the portrait cell on first use and empties the labels and skill slots.
 * It then fills TrickItemArray slot by slot from the pet's trick ids, passes SetTrickItem as the
 * click callback and preselects slot 0. SetTrickItem keeps a single slot selected and writes that
 * skill's name and description through SetTrickExplainLbl.
 */
using UnityEngine;
using System;

public class ChatShowPetTrickContent : BaseTabContentView {

		public TrickItem[] TrickItemArray;											// 技能图标
		public UILabel petNameLbl;													// 宠物名字lbl
		public UILabel petLVLbl;													// 宠物等级
		public UILabel trickNameLbl;																// 技能名字lbl
		public UILabel trickExplainLal;												// 首要技能扩展信息
		public GameObject PetFaceTarget;											// 宠物头像Target

		private com.obrevel.xy.modules.pet.dto.PetDto petDto;
		private PetTextureCell petTextureCell;
		private TrickItem trickItem;
		private GameObject prefab;
		private GameObject textureCell;

		void Awake()
		{
			prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
		}

		private void ClearData()
		{
			// The portrait cell is created on the first call only and reused for every later pet.
			if (textureCell == null) {
				textureCell = NGUITools.AddChild(PetFaceTarget, prefab);
				if (textureCell != null) {
					petTextureCell = textureCell.GetComponent<PetTextureCell>();
					// Clicking the portrait sends OnClickPetFace to this object.
					UIButtonMessage btnMessage = textureCell.AddComponent<UIButtonMessage>();
					btnMessage.functionName = "OnClickPetFace";
					btnMessage.target = gameObject;
				}
			}
			trickNameLbl.text = string.Empty;
			trickExplainLal.text = string.Empty;
			for (int i = 0; i < TrickItemArray.Length; i++)
			{
				TrickItemArray[i].SetTrickNull();
			}
		}

		/**
		 * 设置宠物数据
		 */
		public void SetPet(com.obrevel.xy.modules.pet.dto.PetDto petDto)
		{
			ClearData();
			this.petDto = petDto;
			petNameLbl.text = AppUtils.createColorText(petDto.name, AppUtils.GetColorByPetQuality(petDto));
			petLVLbl.text = "Lv " + petDto.grade;
			// 宠物头像
			if(petTextureCell != null)
			{
				petTextureCell.setData(petDto);
			}

			if(petDto.pet.trickId.Count > 0)
			{
				for(int i=0,count = petDto.pet.trickId.Count; i<count; i++)
				{
					com.obrevel.xy.modules.player.data.Trick trick = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Trick>(petDto.pet.trickId[i]);
					int grade = 0;
					// A trick with no matching entry in trickGrade gets grade 0.
					if(i < petDto.pet.trickGrade.Count) grade = petDto.pet.trickGrade[i];
					// Tricks missing from DataCache, and any past the array length, are skipped;
					// slots follow trick positions, so a skipped trick leaves its slot in the
					// cleared state.
					if(trick != null && i < TrickItemArray.Length && TrickItemArray[i] != null)
					{
						NGUITools.AddWidgetCollider(TrickItemArray[i].gameObject);
						TrickItemArray[i].SetSprite(trick, grade, SetTrickItem);
					}
				}
			}
			// Slot 0 is preselected only when it received a trick; otherwise the labels stay empty
			// from ClearData.
			if(TrickItemArray[0].GetTrick() != null)
			{
				trickItem = TrickItemArray[0];
				TrickItemArray[0].SetSelect(true);
				SetTrickExplainLbl(TrickItemArray[0].GetTrick(),petDto.pet.trickGrade.Count > 0 ? petDto.pet.trickGrade[0] : 0);
			}
		}

		// 清除所有技能图标
		private void ClearTrickItem()
		{
			// Calls ClearItemData on every slot, while ClearData uses SetTrickNull.
			for(int i=0; i<TrickItemArray.Length; i++)
			{
				TrickItemArray[i].ClearItemData();							// 设置技能无数据
			}
		}

		/**
		 * 点击技能格子切换技能
		 */
		public void SetTrickItem(TrickItem _trickItem)
		{
			// Deselects the previous slot before selecting the new one; a null argument clears the
			// selection and leaves the labels as they were.
			if(trickItem != null){
				trickItem.SetSelect(false);
			}
			trickItem = _trickItem;
			if(trickItem != null){
				trickItem.SetSelect(true);
				SetTrickExplainLbl(trickItem.GetTrick(),trickItem.GetGrade());
			}
		}

		/**
		 * 设置技能说明信息
		 */
		public void SetTrickExplainLbl(com.obrevel.xy.modules.player.data.Trick _trick,int trickGrade)
		{
			// 所选中的技能Dto为NULL，不显示技能描述
		if(_trick == null)
			{
				trickNameLbl.text = string.Empty;
				trickExplainLal.text = string.Empty;
				return;
			}
		// The name is wrapped in NGUI colour markup, where [-] ends the colour.
		trickNameLbl.text = "[f8c460]" + _trick.name + "[-]"+" ";
		// The level suffix appears only for a positive grade, so grade 3 gives "name Lv3" and
		// grade 0 shows the name alone.
		if (trickGrade>0)
		{
			trickNameLbl.text = trickNameLbl.text + "Lv"+trickGrade;
		}
		trickExplainLal.text = _trick.description;
		}
}
