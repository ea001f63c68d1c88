/*
 * MonoBehaviour whose private CloseGuildeMove destroys the game object it sits on.
 */
using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class GuideCloseMove : MonoBehaviour
{
	public GuideCloseMove()
	{
	}

	private void CloseGuildeMove(){
        UnityEngine.Object.Destroy(gameObject);
	}
}
