using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.global.read;
using com.obrevel.xy.modules.buffet.dto;
using com.obrevel.xy.utils;
using com.obrevel.player.model;
using UnityEngine;

/// <summary>
/// Destroys its own GameObject when CloseGuildeMove is invoked.
/// </summary>
public class GuideCloseMove : MonoBehaviour
{
	public GuideCloseMove()
	{
	}

	private void CloseGuildeMove(){
        UnityEngine.Object.Destroy(gameObject);
	}
}
