/*
 * Adds newly gained pets to PetCageModel and new lineup pets to PlayerModel. Depending on the
 * trace type id, it either opens the pet-get screen for the first pet or logs one analytics event
 * per pet.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 新增宠物通知listener
/// </summary>
public class PetAddNotifyListener : BaseDtoListener {

	public PetAddNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(PetAddNotify);
	}
	
	public override void process(object dto)
	{
		PetAddNotify petAddNotify = dto as PetAddNotify ;
		if(petAddNotify.pets != null && petAddNotify.pets.Count > 0) {
			// With trace type 303 the pets are stored, but no screen opens and no analytics event
			// is sent.
			if(petAddNotify.traceTypeId != 303) {
				//掉落途径4402
				if( petAddNotify.traceTypeId == 104|| petAddNotify.traceTypeId == 4402 ||
					petAddNotify.traceTypeId == 107	)
				{
					// Only the first pet in the list is shown, even when several arrive together.
					PetDto petDto = petAddNotify.pets[0];
					ProxyPetGetModule.OpenAndStart(petDto.pet, null);
				}
			    else 
                {
			        foreach (PetDto dto_ in petAddNotify.pets) 
                    {
			            // When traceType is null, the event records a localized unknown-source
			            // label in place of the source name.
			            if (petAddNotify.traceType != null) 
                        {
			                // The event label joins the pet's name and level, for example
			                // "Name_5".
			                UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("妖灵获得"), petAddNotify.traceType.name, dto_.pet.name + "_" + dto_.pet.level);
			            } 
                        else 
                        {
			                UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("妖灵获得"), I18nMessagesManager.gettext("未知途径"), dto_.pet.name + "_" + dto_.pet.level);
			            }
			        }
			    }
			}
			// The whole list is stored after the display or analytics step, whichever branch ran.
			PetCageModel.Instance.addPet(petAddNotify.pets);
		}
		if(petAddNotify.lineupPets != null && petAddNotify.lineupPets.Count > 0) {
			for(int i = 0; i < petAddNotify.lineupPets.Count; i++) {
				PlayerModel.Instance.addLineupPet(petAddNotify.lineupPets[i]);
			}
			// The pet info is refreshed once, after all lineup pets have been added.
			PlayerModel.Instance.UpdatePetInfo();
		}
	}
}
