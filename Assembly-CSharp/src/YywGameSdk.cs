/*
 * Yayawan SDK wrapper. It inherits init and pay forwarding and maps account management and
 * pause/resume to Yayawan Java methods. Logout does nothing, and exit only pauses. A static
 * showAnimation is used by the callback after init.
 */
using UnityEngine;

public class YywGameSdk : BaseIGameSdk
{
	private const string SDK_JAVA_CLASS_STATIC = "com.obrevel.unity3d.yayawan.YayawanSdk";

	public YywGameSdk ()
	{
		SDK_JAVA_CLASS = SDK_JAVA_CLASS_STATIC;
	}

	public override void logout ()
	{
	}

	public override void accountManager ()
	{
		callSdkApi ("showMember");
	}
	
	public override void gameApplicationPause ()
	{
		callSdkApi ("yayawanPause");
	}	
	
	public override void gameApplicationResume ()
	{
		callSdkApi ("yayawanResume");
	}
	
	public static void showAnimation ()
	{
		callSdkApiStatic ("showAnimation");
	}
	
	public override void exit ()
	{
		gameApplicationPause();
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
	           
				log ( o.ToString ());
	        }
		}
	}
	
	private static void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
