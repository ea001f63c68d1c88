/*
 * Updates PetRidingModel with the riding state from each MountNotify: the player id, the riding
 * pet id and the operation type.
 */
using UnityEngine;
using com.obrevel.xy.modules.mount.dto;
using System;

/// <summary>
/// 坐骑通知listener
/// </summary>
public class MountNotifyListener :BaseDtoListener {

	public MountNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(com.obrevel.xy.modules.mount.dto.MountNotify);
	}
	
	public override void process(object dto)
	{
		MountNotify mountNotify = dto as MountNotify;

        // The three fields are passed through as they are, and PetRidingModel interprets opType.
        PetRidingModel.Instance.SetPlayerRidingPet(mountNotify.playerId, mountNotify.ridingPetId, mountNotify.opType);
	}
}
