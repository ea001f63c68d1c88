/*
 * Passes each LimitDepositDto for the time-limited deposit activity to
 * LimitDepositModule.UpdateDto.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

/// <summary>
/// 限时充值活动动态
/// </summary>

public class LimitDepositDtoListener : BaseDtoListener
{
	public LimitDepositDtoListener () {
	}
	
	protected override Type getDtoClass () {
		return typeof(LimitDepositDto);
	}
	
	public override void process(object dto) {
	    LimitDepositDto limitDepositDto = dto as LimitDepositDto;
	    LimitDepositModule.Instance.UpdateDto(limitDepositDto);
    }
}
