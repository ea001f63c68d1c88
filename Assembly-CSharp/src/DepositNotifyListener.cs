/*
 * Hands each DepositNotify to PlayerModel.setDeposit without reading any of its fields here.
 */
using System;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

//首充天数

internal class DepositNotifyListener : BaseDtoListener
{	
	public DepositNotifyListener () {
	}
	
	protected override Type getDtoClass () {
		return typeof(DepositNotify);
	}
	
	public override void process(object dto) {
	    DepositNotify depositNotify = dto as DepositNotify;
        PlayerModel.Instance.setDeposit(depositNotify);
    }
}
