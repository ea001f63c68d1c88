using UnityEngine;

/// <summary>
/// Game sdk: a static wrapper that calls the native sdk interface.
/// </summary>
public class AppStoreGameSdk
{
	/// <summary>
	/// Init Gameapp Sdk in you game.
	/// </summary>
	/// <param name='debugMode'>
	/// 1: Debug Mode. 0: Release Mode.
	/// </param>
	/// <param name='screenOrientation'>
	/// 1: Landscape mode. 2: Portrait mode.
	/// </param>
	/// <param name='cpId'>
	/// Cp identifier.
	/// </param>
	/// <param name='gameId'>
	/// Game identifier.
	/// </param>
	/// <param name='gameName'>
	/// Game name.
	/// </param>
	/// <param name='loginUrl'>
	/// Login web view.
	/// </param>
	public static void initSdk(int debugMode, int screenOrientation, int cpId
		, int gameId, string gameName, string loginUrl)
	{
		Debug.LogWarning("AppStoreGameSdk initSdk...");
		iOSUtility.InitSdk(debugMode, screenOrientation, cpId, gameId, gameName, loginUrl);
	}
	
	/// <summary>
	/// Login this instance.
	/// </summary>
	public static void login()
	{
		Debug.LogWarning("AppStoreGameSdk login...");
		iOSUtility.Login();
	}
	
	/// <summary>
	/// Logout.
	/// null in this version.
	/// </summary>
	public static void logout()
	{
		
	}
	
	/// <summary>
	/// Pay the specified commodity with the given trade info.
	/// </summary>
	/// <param name='commodityId'>
	/// Item identifier.
	/// </param>
	/// <param name='tradeInfo'>
	/// Trade info.
	/// </param>
	public static void pay(string commodityId, string tradeInfo)
	{
        Debug.LogWarning("AppStoreGameSdk pay...");
		// tradeInfo must be "uid,serverId". SendReceiptToServer splits the receipt's tradeInfo on
		// the first comma to recover both parts.
		iOSUtility._Pay(commodityId, tradeInfo);
	}
	
	/// <summary>
	/// Request the products for the given commodity ids from the store.
	/// </summary>
    /// <param name='commodityIds'> 逗号分开 ID 例:a,b,c,d,e
	/// </param>
	public static void checkCommodities( string commodityIds)
    {        
        iOSUtility._GetProducts(commodityIds);        
	}
	
	/// <summary>
	/// Display your widget.
	/// null in this version.
	/// </summary>
	public static void showWidget()
	{
		
	}
	
	/// <summary>
	/// Hide your widget.
	/// </summary>
	public static void hideWidget()
	{
		
	}
	
	/// <summary>
	/// Call Account Manager.
	/// Not implemented in this version.
	/// </summary>
	public static void accountManager()
	{
		
	}
	
	/// <summary>
	/// Call before Game Application Pause.
	/// null in this version.
	/// </summary>
	public static void gameApplicationPause()
	{
		
	}
	
	/// <summary>
	/// Call after Game Application Resume.
	/// Not implemented in this version.
	/// </summary>
	public static void gameApplicationResume()
	{
		
	}
	
	/// <summary>
	/// Call before the game exited.
	/// </summary>
	public static void exit()
	{
		Debug.LogWarning("AppStoreGameSdk exit...");
		// Releases the native SDK state. Call it only when leaving the game.
		iOSUtility.Dispose();
	}
 
}
