/*
 * On a PetFollowNotify, records the player's following pet in PetFollowModel and then updates
 * whether that pet is shown or hidden.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 宠物跟随通知
/// </summary>
public class PetFollowNotifyListener :BaseDtoListener {

	public PetFollowNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(PetFollowNotify);
	}
	
	public override void process(object dto)
	{
		PetFollowNotify petFollowNotify = dto as PetFollowNotify;

        PetFollowModel.Instance.SetPlayerFollowPetId(petFollowNotify.playerId, petFollowNotify.petId);
        // The follow id is set first, so the show-or-hide step works on the new pet.
        PetFollowModel.Instance.SetShowOrHidePetFollow(petFollowNotify);
	}
}
