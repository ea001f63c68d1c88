/*
 * Wraps native functions linked into the iOS app through __Internal, covering SDK setup, login and
 * storyboard or xib views, device memory and disk figures, backup exclusion, and pay, product and
 * transaction calls. Each public wrapper calls its native function only when running as
 * IPhonePlayer. Elsewhere the calls do nothing and the query methods return 0. Login opens the
 * login view by showing a named xib.
 */
using UnityEngine;
using System.Runtime.InteropServices;


public class iOSUtility {

	[DllImport ("__Internal")]
	private static extern void _InitSdk(int debugMode, int screenOrientation, int cpId, int gameId, string gameName, string loginUrl);
	
	[DllImport ("__Internal")]
	private static extern void _Dispose();
	
	[DllImport ("__Internal")]
	private static extern void _ShowStoryboard(string storyboardName, int animation);
	
	[DllImport ("__Internal")]
	private static extern void _CloseStoryboard();
	
	[DllImport ("__Internal")]
	private static extern void _ShowViewControllerFromXib(string xib);
	
	[DllImport ("__Internal")]
	private static extern void _CloseXib();
	
	[DllImport ("__Internal")]
	private static extern void _XcodeLog(string message);
	
	[DllImport ("__Internal")]
	private static extern uint _GetFreeMemory();
	
	[DllImport ("__Internal")]
	private static extern uint _GetTotalMemory();
	
	[DllImport ("__Internal")]
	private static extern float _GetTotalDiskSpaceInBytes();
	
	[DllImport ("__Internal")]
	private static extern float _GetFreeDiskSpaceInBytes();
	
	[DllImport ("__Internal")]
	private static extern float _ExcludeFromBackupUrl(string url);
	
	/// <summary>
	/// These three externs are public and have no wrapper, so callers reach the native code
	/// directly and must make any platform check themselves.
	/// </summary>
	[DllImport ("__Internal")]
	public static extern void _Pay(string commodityId, string tradeInfo);
	
	[DllImport ("__Internal")]
	public static extern void _GetProducts(string commodityIds);
	
	[DllImport ("__Internal")]
	public static extern void _FinishPendingTransaction(string transactionId);
	
	public static void InitSdk(int debugMode, int screenOrientation, int cpId, int gameId, string gameName, string loginUrl) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_InitSdk(debugMode, screenOrientation, cpId, gameId, gameName, loginUrl);
		}	
	}
	
	/// <summary>
	/// Login has no platform check of its own; the check happens in ShowViewControllerFromXib.
	/// </summary>
	public static void Login() {
		OpenLoginView();
	}
	
	public static void Dispose() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_Dispose();
		}	
	}
	
	public static void XCodeLog(string message) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_XcodeLog(message);
		}
	}
	
	public static uint GetFreeMemory() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return _GetFreeMemory();
		}
		// Off iOS, a 0 here cannot be told apart from a real reading of 0.
		return 0;
	}
	
	public static uint GetTotalMemory() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return _GetTotalMemory();
		}
		return 0;
	}
	
	/// <summary>
	/// Disk sizes come back as float, so large byte counts are rounded to float precision.
	/// </summary>
	public static float GetTotalDiskSpaceInBytes() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return _GetTotalDiskSpaceInBytes();
		}
		return 0;
	}
	
	public static float GetFreeDiskSpaceInBytes() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return _GetFreeDiskSpaceInBytes();
		}
		return 0;
	}
	
	public static void OpenLoginView() {
		ShowViewControllerFromXib("PririviaLoginViewController");
	}
	
	public static void CloseLoginView() {
		// Closes the login view through CloseXib, the counterpart of the xib shown by
		// OpenLoginView.
		CloseXib();
	}
	
	public static void ExcludeFromBackupUrl(string url) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// The float returned by the native call is discarded.
			_ExcludeFromBackupUrl(url);
		}
	}
	
	private static void ShowStoryboard(string storyboardName, NativeTransitionAnimation animation = NativeTransitionAnimation.None) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// The enum's integer value minus one is sent, so a member with value 1 reaches the
			// native side as 0.
			int animationType = (int)animation - 1;
			_ShowStoryboard(storyboardName, animationType);
		}
	}
	
	private static void CloseStoryboard() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_CloseStoryboard();
		}	
	}
	
	private static void ShowViewControllerFromXib(string xib) {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_ShowViewControllerFromXib(xib);
		}	
	}
	
	private static void CloseXib() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_CloseXib();
		}	
	}
}
