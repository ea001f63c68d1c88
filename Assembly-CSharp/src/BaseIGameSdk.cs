/*
 * Forwards game-side SDK requests to static methods of an Android Java class whose name a subclass
 * stores in SDK_JAVA_CLASS. Subclasses can inherit the default init, login, logout and pay
 * forwarding. They can also override these to call differently named Java methods, or override the
 * log-only stubs to reach real SDK calls. Every forwarded call goes through callSdkApi, which only
 * writes a log line while the class name is still empty.
 */
using UnityEngine;

public abstract class BaseIGameSdk
{
	protected BaseIGameSdk ()
	{	
	}
	
	/// <summary>
	/// Stays empty until a subclass constructor sets it, and callSdkApi treats empty as "no Java
	/// class configured".
	/// </summary>
	private string _sdk_java_class = string.Empty;
	protected string SDK_JAVA_CLASS {
		get	{ return _sdk_java_class;}
		set {
			_sdk_java_class = value;
		}
	}
	
	public virtual void initSDK (params object[] args)
	{
		callSdkApi ("init", args);
	}
	
	public virtual void login ()
	{
		callSdkApi ("login");
	}
	
	/// <summary>
	/// Sends the item ID as the single argument to the same Java "login" method that login calls
	/// with no arguments.
	/// </summary>
	public virtual void login_vew (int itemID)
	{
		callSdkApi ("login", itemID);
	}
	
	public virtual void logout ()
	{
		callSdkApi ("logout");
	}
	
	public virtual void pay (params object[] args)
	{
		callSdkApi ("pay", args);
	}

	public virtual void showWidget ()
	{
		log ("showWidget Function: Channel does not provide an interface");
	}

	public virtual void hideWidget ()
	{
		log ("hideWidget Function: Channel does not provide an interface");
	}

	public virtual void accountManager ()
	{
		log ("accountManager Function: Channel does not provide an interface");
	}
	
	public virtual void gameApplicationPause ()
	{
		log ("gameApplicationPause Function: Channel does not provide an interface");
	}
	
	public virtual void gameApplicationResume ()
	{
		log ("gameApplicationResume Function: Channel does not provide an interface");
	}

	public virtual void setRoleData (params object[] args)
	{
		log ("setRoleData Function: Channel does not provide an interface");
	}
	
	public virtual void setData (params object[] args)
	{
		log ("setData Function: Channel does not provide an interface");
	}
	
	public virtual void exit ()
	{
		log ("exit Function: Channel does not provide an interface");
	}
	

	
	/// <summary>
	/// Logs each argument through ToString, then invokes the static Java method named apiName with
	/// args. A new AndroidJavaClass is created and disposed on each call, so nothing is held
	/// between calls.
	/// </summary>
	protected void callSdkApi (string apiName, params object[] args)
	{
			
		log ("Unity3D " + apiName + " calling in BaseIGameSdk...");
		if (SDK_JAVA_CLASS != string.Empty)
		{
			if (apiName == "init" || apiName == "pay")
			{
                log("SDK_JAVA_CLASS : " + SDK_JAVA_CLASS.ToString());
			}
		    using (AndroidJavaClass jc = new AndroidJavaClass(SDK_JAVA_CLASS))
		    {
		        foreach(object o in args)
		        {
                    log(o.ToString());
		        }
		        jc.CallStatic(apiName, args);
		    }
		}
		else 
		{
			log("SDK_JAVA_CLASS : NULL ... " + "\n");
		}
	}
	private void log (string msg)
	{
		GameDebuger.Log(msg, true);
	}
}
