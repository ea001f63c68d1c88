/*
 * Receives service-provider events and passes each to the static callback, only logging when that
 * callback is null. Init success and login success are passed on once, guarded by the static
 * SPInited and SPLogined flags. OnLogout clears SPLogined so a later login is passed on again,
 * while SPInited is never reset here. Awake keeps the hosting object alive across scene loads.
 */
using UnityEngine;

public class ServiceProviderCallbackDelegate:MonoBehaviour,IServiceProviderCallback
{	
	/// <summary>
	/// Static, so all instances share it. It is set by the first OnLoginSuccess and cleared only by
	/// OnLogout.
	/// </summary>
	public static bool SPLogined;
	
	void Awake()
	{
    	DontDestroyOnLoad(gameObject);
	}
	
	public static IServiceProviderCallback callback;
	public static bool SPInited = false;
	public void  OnInitSuccess ()
	{
		if(SPInited==false)
		{
			SPInited=true;
			GameDebuger.Log("ServiceProviderCallbackDelegate OnInitSuccess");
			if(callback!=null)
				callback.OnInitSuccess();
		}
	}
	
	public void  OnLoginSuccess (string sid, string uid)
	{
		if(SPLogined==false)
		{
			SPLogined=true;
			GameDebuger.Log("ServiceProviderCallbackDelegate OnLoginSuccess uid="+uid);
			if(callback!=null)
				callback.OnLoginSuccess(sid,uid);
		}
	}
	
	public void  OnLoginError ()
	{
		GameDebuger.Log("ServiceProviderCallbackDelegate OnLoginError");
		if(callback!=null)
			callback.OnLoginError();
	}
	
	public void  OnLoginCancle ()
	{
		GameDebuger.Log("ServiceProviderCallbackDelegate OnLoginCancle logined="+SPLogined);
		if(callback!=null)
			callback.OnLoginCancle();
	}

	public void  OnLogout ()
	{
		SPLogined=false;
		GameDebuger.Log("ServiceProviderCallbackDelegate OnLogout");
		if(callback!=null)
			callback.OnLogout();
	}

	public void  OnPaySuccess ()
	{
		// The loading tip is stopped before the result is passed on, for success, error and cancel
		// alike.
		RequestLoadingTip.Stop();
		GameDebuger.Log("ServiceProviderCallbackDelegate OnPaySuccess");
		if(callback!=null)
			callback.OnPaySuccess();
	}

	public void  OnPayError ()
	{
		RequestLoadingTip.Stop();
		GameDebuger.Log("ServiceProviderCallbackDelegate OnPayError");
		if(callback!=null)
			callback.OnPayError();
	}

	public void  OnPayCancle ()
	{
		RequestLoadingTip.Stop();
		GameDebuger.Log("ServiceProviderCallbackDelegate OnPayCancle");
		if(callback!=null)
			callback.OnPayCancle();
	}
}
