/*
 * Wandoujia SDK wrapper. Its instance overrides route init, login, logout and pay to wdj-prefixed
 * Java methods through callSdkApi. createRoleInWdj takes a separate static path that needs no
 * instance.
 */
using UnityEngine;

public class WdjGameSdk : BaseIGameSdk
{
	private const string SDK_JAVA_CLASS_STATIC = "com.obrevel.unity3d.wdj.WdjSdk";

	public WdjGameSdk ()
	{
		SDK_JAVA_CLASS = SDK_JAVA_CLASS_STATIC;
	}

	public override void initSDK (params object[] args)
	{
		
		callSdkApi ("wdjInit", args);
	}
	
	public override void login ()
	{
		
		
		callSdkApi ("wdjLogin");
	}
	
	public override void logout ()
	{
		
		callSdkApi ("wdjLogout");
	}
	
	public override void pay (params object[] args)
	{
		
		callSdkApi ("wdjPay", args);
	}

	public static void createRoleInWdj (string gameZone, string roleName)
	{
		callSdkApiStatic ("wdjCreateRole", gameZone, roleName);
	}

	/// <summary>
	/// Unlike callSdkApi, this calls Java first and logs the arguments afterward, and it does not
	/// check whether a class name is set.
	/// </summary>
	private static void callSdkApiStatic (string apiName, params object[] args)
	{
		    
		log ("Unity3D " + apiName + " calling...");
		using (AndroidJavaClass jc = new AndroidJavaClass(SDK_JAVA_CLASS_STATIC)) {
			
			jc.CallStatic (apiName, args);            
			foreach (object o in args) {
	           
				log ( o.ToString ());
	        }
		}
	}
	
	private static void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
