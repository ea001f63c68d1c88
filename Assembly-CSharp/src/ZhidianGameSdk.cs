/*
 * Zhidian SDK wrapper. It inherits init, login, logout and pay forwarding and maps accountManager
 * and exit to Java methods of the same names. A static setCpAreaId needs no instance.
 */
using UnityEngine;

public class ZhidianGameSdk : BaseIGameSdk
{
	private const string SDK_JAVA_CLASS_STATIC = "com.obrevel.unity3d.zhidian.ZhidianSdk";
	
	public ZhidianGameSdk ()
	{
		SDK_JAVA_CLASS = SDK_JAVA_CLASS_STATIC;
	}
	
	public override void accountManager ()
	{	
		callSdkApi ("accountManager");
	}
	
	public override void exit ()
	{
		callSdkApi ("exit");
	}
	
	public static void setCpAreaId (string cpAreaId)
	{
		callSdkApiStatic ("setCpAreaId", cpAreaId);
	}

	/// <summary>
	/// Calls Java first, then logs each argument.
	/// </summary>
	private static void callSdkApiStatic (string apiName, params object[] args)
	{
		    
		log ("Unity3D " + apiName + " calling...");
		using (AndroidJavaClass jc = new AndroidJavaClass(SDK_JAVA_CLASS_STATIC)) {
			
			jc.CallStatic (apiName, args);            
			foreach (object o in args) {
	           
				log (o.ToString ());
	        }
		}
	}
	
	private static void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
