/*
 * Applies each ShortPetDto to PetCageModel and then refreshes PlayerModel's pet info.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 宠物简短通知
/// </summary>
public class ShortPetDtoListener :BaseDtoListener {

	public ShortPetDtoListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(ShortPetDto);
	}
	
	public override void process(object obj)
	{
		ShortPetDto shortPet = obj as ShortPetDto;
		PetCageModel.Instance.UpdateShortPet(shortPet);
		// The refresh comes after the cage update so it reflects the new pet data.
		PlayerModel.Instance.UpdatePetInfo();
	}
}
