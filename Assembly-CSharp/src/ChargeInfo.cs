/*
 * Payment request handed to a provider's Charge, which converts its fields into SDK arguments.
 */
using UnityEngine;

public class ChargeInfo
{
	public string orderId = string.Empty;
	public string commodityId = string.Empty;
	
	public float amount;
	
	public string name = string.Empty;	
	public string payInfo = string.Empty;
	
	
	public ChargeInfo ()
	{	
	}
}
