/*
 * Passes each PetIntimateNotify to PetCageModel so it can update pet intimacy.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 亲密度通知
/// </summary>
public class PetIntimateNotifyListener :BaseDtoListener {

	public PetIntimateNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(PetIntimateNotify);
	}
	
	public override void process(object dto)
	{
		PetIntimateNotify petIntimateNotify = dto as PetIntimateNotify;
		PetCageModel.Instance.upDateIntimate(petIntimateNotify);
	}
}
