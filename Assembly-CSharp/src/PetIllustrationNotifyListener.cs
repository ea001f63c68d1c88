/*
 * Passes each PetIllustrationNotify to the illustration model held by IllustrationManager.
 */
using System;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 宠物图鉴通知
/// </summary>
public class PetIllustrationNotifyListener :BaseDtoListener {

	public PetIllustrationNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(PetIllustrationNotify);
	}
	
	public override void process(object dto)
	{
		PetIllustrationNotify illustrationDto = dto as PetIllustrationNotify ;
        // The second argument, true, is passed with every update from this listener.
        IllustrationManager.Instance.GetIllustrationModel().UpDatePetIllustration(illustrationDto, true);
	}
}
