/*
 * Receives FirstDepositDto notifications; process casts the message and changes no state.
 */
using System;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 首冲信息
/// </summary>
internal class FirstDepositDtoListener : BaseDtoListener {

	public FirstDepositDtoListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(FirstDepositDto);
	}
	
	public override void process(object dto)
	{
	    FirstDepositDto firstDepositDto = dto as FirstDepositDto;
	}
}
