/*
 * Updates PetCageModel with each full PetDto that arrives, then passes the same dto to the static
 * onPetDtoUpdated callback.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 宠物dto数据更新通知
/// </summary>
public class PetDtoNotifyListener : BaseDtoListener {
    public delegate void OnPetDtoUpdated(PetDto dto_);
    public static OnPetDtoUpdated onPetDtoUpdated;

    public PetDtoNotifyListener () {
	}

	protected override Type getDtoClass () {
		return typeof(PetDto);
	}
	
	public override void process(object dto)
	{
		PetDto petDto = dto as PetDto;
		// The cage is updated before the callback runs, so handlers already see the new state.
		PetCageModel.Instance.UpDatePet(petDto);

        if (onPetDtoUpdated != null) {
            onPetDtoUpdated(petDto);
        }
	}
}
