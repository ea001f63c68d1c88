/*
 * Analytics helper whose setup, payment and event methods all have empty bodies, so each call does
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

class UmengAnalyticsHelper {
	public static void Setup ()
	{
	}
	
	public static void trackPay(string orderId ,int rmb)
	{
	}
	
	public static void onEvent(string event_id)
	{
	}
	
	public static void onEvent(string event_id,string label)
	{
	}
	
	public static void onEvent(string event_id, Dictionary<string,string> dic)
	{
	}

	public static void onEvent(string event_id,string sub_event_id, string label)
	{
	}
	
	
}
