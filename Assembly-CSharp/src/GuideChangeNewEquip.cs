/*
 * Shows a change-equipment guide button. A click, unless auto hang-up blocks it, removes the
 * button and picks an item and a pet to wear it. It then makes that pet current, opens the pet
 * equipment view, and after 0.1 s points at the one-key change button and finishes. If no pet
 * qualifies, a green tip is shown and the action finishes. _guide stays true until a pet is
 * chosen, and DestroyIt finishes only while it is true.
 */
using cn.gecko.player.msg;

using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideChangeNewEquip : BaseGuideIconTipAction
{
	private PackItemDto _equip;
	private bool _guide;
	public GuideChangeNewEquip()
        : base()
	{
	}

	public void SetGuideEquip(PackItemDto equip){
		_equip = equip;
	}
	
	protected override void DoExcute(){
		_guide = true;
		AddGuideTip("Prefabs/Guide/GuideChangeNewEquipButton", "OnGuideChangeEquip");
	}

	private void OnGuideChangeEquip(){
		if(PlayerModel.Instance.CheckAutoHangUp())
		{
			return;
		}

		// Removes the button directly instead of through DestroyIt, so Finish waits for
		// OnEquipClicked or the no-pet branch.
		UnityEngine.Object.DestroyImmediate(_guideButtonMessage.gameObject);
		_guideButtonMessage = null;
		GuideManager.Instance.UpdateGuideIconPosition();
		// Example: the stored item's pack count is 0, so the pack is scanned and the first
		// Equipment entry wins. If there is none, _equip stays null and the method ends with
		// neither a tip nor Finish.
		if(_equip == null || PacketModel.Instance.getPropNumByID(_equip.itemId) == 0)
		{
			_equip = null;
			List<PackItemDto> packDtos = PacketModel.Instance.getData();
			for(int i =0, count = packDtos.Count; i < count; i ++)
			{
				PackItemDto packDto = packDtos[i];
				if(packDto.item as Equipment != null)
				{
					_equip = packDto;
					break;
				}
			}
		}
		if(_equip != null)
		{
			PetDto petDto = GetGuidePetDto(_equip);
			if(petDto != null)
			{
				PetCageModel.Instance.CurrPet = petDto;
				_guide = false;
				ProxyMainModule.OpenPetEquipment();
				// Called by name after 0.1 s; OnEquipClicked then looks up the one-key button
				// inside the opened equipment view.
				Invoke("OnEquipClicked",0.1f);
			}
			else
			{
                TipManager.AddGreenTip(I18nMessagesManager.gettext("您的妖宠暂不需要更换装备"), -68);
				Finish();
			}
		}
	}
	
	/// <summary>
	/// Returns the first pet found in five passes, each skipped once an earlier pass matched. The
	/// order is front lineup with that part empty, bench with that part empty, front with a worse
	/// item in that part, bench with a worse item, and offline pets with that part empty. Every
	/// pass also requires grade at or above the needed level. The result is null if nothing
	/// qualifies.
	/// </summary>
	public static PetDto GetGuidePetDto(PackItemDto equip){
		PetDto guidePetDto = null;
		
		//find need level
		int PetNeedGrade = 35;
		Equipment eq = equip.item as Equipment;
		if(eq != null){
			PetNeedGrade = AppUtils.GetPetNeedGradeByEquipmentPart(eq.partType);
		}
		
		//find first info
		foreach(LineupPetDto lineupPetDto in PlayerModel.Instance.GetPlayer().lineupDto.first){
			PetDto petDto = PetCageModel.Instance.GetPetDto(lineupPetDto.petDto.id);
			if(FindPartType(petDto, equip) == false && CheckShapeType(petDto, equip) && petDto.grade >= PetNeedGrade){
				guidePetDto = petDto;
				break;
			}
		}
		
		//find bench pet
		if(guidePetDto == null){
			foreach(LineupPetDto lineupPetDto in PlayerModel.Instance.GetPlayer().lineupDto.bench){
				PetDto petDto = PetCageModel.Instance.GetPetDto(lineupPetDto.petDto.id);
				if(FindPartType(petDto, equip) == false && CheckShapeType(petDto, equip) && petDto.grade >= PetNeedGrade){
					guidePetDto = petDto;
					break;
				}
			}
		}
		
		//find first better pet
		if(guidePetDto == null){
			foreach(LineupPetDto lineupPetDto in PlayerModel.Instance.GetPlayer().lineupDto.first){
				PetDto petDto = PetCageModel.Instance.GetPetDto(lineupPetDto.petDto.id);
				if(CheckBetterEquip(petDto, equip) && CheckShapeType(petDto, equip) && petDto.grade >= PetNeedGrade){
					guidePetDto = petDto;
					break;
				}
			}
		}
		
		//find bement better pet
		if(guidePetDto == null){
			foreach(LineupPetDto lineupPetDto in PlayerModel.Instance.GetPlayer().lineupDto.bench){
				PetDto petDto = PetCageModel.Instance.GetPetDto(lineupPetDto.petDto.id);
				if(CheckBetterEquip(petDto, equip) && CheckShapeType(petDto, equip) && petDto.grade >= PetNeedGrade){
					guidePetDto = petDto;
					break;
				}
			}
		}
		
		//find offline pet
		if(guidePetDto == null){
			foreach(PetDto petDto in PetCageModel.Instance.getOffLinePets()){
				if(FindPartType(petDto, equip) == false && CheckShapeType(petDto, equip) && petDto.grade >= PetNeedGrade){
					guidePetDto = petDto;
					break;
				}
			}
		}
		
		return guidePetDto;
	}
	
	private static bool FindPartType(PetDto petDto, PackItemDto newEquipItemDto){
		Equipment equipment = newEquipItemDto.item as Equipment;
		for(int i = 0, count = petDto.equipmentDtos.Count; i < count; i ++){
			if(equipment.partType == petDto.equipmentDtos[i].equipment.partType){
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Only the first worn item of the same part is compared. A higher levelLowerLimit wins, and on
	/// a tie a higher quality wins. Example: new 40/quality 2 against worn 40/quality 3 gives
	/// false, and new 50 against worn 40 gives true. No matching part gives false.
	/// </summary>
	private static bool CheckBetterEquip(PetDto petDto, PackItemDto newEquipItemDto){
		Equipment equipment = newEquipItemDto.item as Equipment;
		for(int i = 0, count = petDto.equipmentDtos.Count; i < count; i ++){
			if(equipment.partType == petDto.equipmentDtos[i].equipment.partType){
				Equipment cmpEquipment = petDto.equipmentDtos[i].equipment;
				if(equipment.levelLowerLimit == cmpEquipment.levelLowerLimit)
					return equipment.quality > cmpEquipment.quality;
				return equipment.levelLowerLimit > cmpEquipment.levelLowerLimit;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Returns true for every input, so this check never rejects a pet.
	/// </summary>
	private static bool CheckShapeType(PetDto petDto, PackItemDto newEquipItemDto){
		return true;
	}

	private void OnEquipClicked() {
		UnityEngine.GameObject petEquipBtOneKey = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetEquipmentInfoContent(Clone)/OneKeyChangeBtn");
        PointToGameObject.Instance.PointTo(petEquipBtOneKey, null, null, null, I18nMessagesManager.gettext("点击更换更好的装备"), guideTimeCount: 60);
		Finish();
	}

	private void OnGuidePause(){
		Finish();
	}

	public override void DestroyIt(){
		if (_guideButtonMessage != null){
			UnityEngine.Object.DestroyImmediate(_guideButtonMessage.gameObject);
			_guideButtonMessage = null;
		}
		if(_guide){
			Finish();
		}
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
