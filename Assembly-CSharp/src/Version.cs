using UnityEngine;

/// <summary>
/// Build flags of this client. GameSetting.Setup fills ClientMode and Release from the setting
/// ConfigFiles/GameSetting.
/// </summary>
public class Version
{
	/// <summary>
	/// 0: developer account (a name only), 10: GM account (name and password), any other value:
	/// sign-in through the platform SDK.
	/// </summary>
	public static int ClientMode = 0;

	/// <summary>
	/// Release builds log nothing to the console and hide the test switches.
	/// </summary>
	public static bool Release = false;

	/// <summary>
	/// The build sells gold (元宝) in the game; when short of gold the screens offer a top-up.
	/// </summary>
	public static bool IsInAppPurchase = true;
}
