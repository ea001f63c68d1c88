/*
 * Removes the pets whose ids are listed in a PetDeleteNotify from PetCageModel.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 宠物删除通知
/// </summary>
public class PetDeleteNotifyListener :BaseDtoListener {

	public PetDeleteNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(PetDeleteNotify);
	}
	
	public override void process(object dto)
	{
		PetDeleteNotify petDeleteNotify = dto as PetDeleteNotify;
		PetCageModel.Instance.removePet(petDeleteNotify.arrPetIds);
	}
}
