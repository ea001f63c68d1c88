/*
 * Applies each SimplePetDto to PetCageModel and then refreshes PlayerModel's pet info so the
 * player's view matches.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 妖灵数据更新通知
/// </summary>
public class SimplePetDtoListener : BaseDtoListener {
	public SimplePetDtoListener () {
	}
	
	protected override Type getDtoClass () {
		return typeof(SimplePetDto);
	}
	
	public override void process(object dto) {
		SimplePetDto simplePetDto = dto as SimplePetDto;
		PetCageModel.Instance.UpdateSimplePet(simplePetDto);
		PlayerModel.Instance.UpdatePetInfo();
	}
}
