/*
 * Copies a walk-point notify message into plain fields, joining the two-int player id into one
 * string.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;

public class PlanWalkPointNotifyInfo
{
	public string playerId;
	public int sceneId;
	public float x;
	public float y;
	public float moveSpeed;
	
	
	/// <summary>
	/// Without a notify, every field keeps its default value.
	/// </summary>
	public PlanWalkPointNotifyInfo (PlanWalkPointNotify notify = null)
	{
		if(null != notify)
		{
			playerId = mixInt2String(notify.playerId[0],notify.playerId[1]);
			sceneId = notify.sceneId;
			x = notify.x;
			y = notify.y;
			moveSpeed = notify.moveSpeed;
		}
	}
	
	/// <summary>
	/// Joins the two numbers as decimal text with no separator; for example, 12 and 345 give
	/// "12345".
	/// </summary>
	private string mixInt2String(int one ,int two)
	{
		return one.ToString() + two.ToString();
	}
	
	/// <summary>
	/// Sets bit i for each true entry; for example, [true, false, true] gives 1 + 4 = 5.
	/// </summary>
	private int convertToInt (List<bool> datas)
	{
		int value = 0;
		
		for (int i = 0; i < datas.Count; i++) 
		{
			if( datas[i])
			{
				value += 1 << ( i & 31 );
			}
		}
		
		return value;
	}
}
